using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a payment of an interest-rate swap (利率互换收付).</summary>
    public class RateExchangePaymentCache : CacheRecord, IRateExchangePaymentCache
    {
        public int DealNo { get; set; }
        public int SerialNo { get; set; }
    }
}
