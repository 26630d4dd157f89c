using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a cash flow of an interest-rate swap (利率互换现金流).</summary>
    public class RateExchangeCashFlowCache : CacheRecord, IRateExchangeCashFlowCache
    {
        public int DealNo { get; set; }
        public int SerialNo { get; set; }
    }
}
