using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: an interest-rate swap instruction's terms (利率互换指令明细).</summary>
    public class RateExchangeInsDetailCache : CacheRecord, IRateExchangeInsDetailCache
    {
        public int InsId { get; set; }
    }
}
