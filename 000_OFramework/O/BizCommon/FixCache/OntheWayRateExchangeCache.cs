using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: an interest-rate swap deal in force (在途利率互换).</summary>
    public class OntheWayRateExchangeCache : CacheRecord, IOntheWayRateExchangeCache
    {
        public int DealNo { get; set; }
    }
}
