using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: an interest-rate swap deal's terms (利率互换成交明细).</summary>
    public class RateExchangeDealDetailCache : CacheRecord, IRateExchangeDealDetailCache
    {
        public int DealNo { get; set; }
    }
}
