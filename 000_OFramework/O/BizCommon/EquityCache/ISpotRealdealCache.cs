using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A deal (成交) in a security, in the client cache.</summary>
    public interface ISpotRealdealCache : ICachePersistent
    {
        int InsId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        double DealPrice { get; }
        double DealAmount { get; }
    }
}
