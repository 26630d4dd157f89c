using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: an interest-rate swap deal in force (在途利率互换).</summary>
    public interface IOntheWayRateExchangeCache : ICachePersistent
    {
        int DealNo { get; }
    }
}
