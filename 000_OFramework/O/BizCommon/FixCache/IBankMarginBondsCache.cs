using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a bond pledged by a downstream deal (下行质押券).</summary>
    public interface IBankMarginBondsCache : ICachePersistent
    {
        int DealNo { get; }
        int MarketNo { get; }
        string ReportCode { get; }
    }
}
