using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a bond pledged by a deal (成交质押券).</summary>
    public interface IPledgedBondTradeCache : ICachePersistent
    {
        int RealdealSerialNo { get; }
        int MarketNo { get; }
        string ReportCode { get; }
    }
}
