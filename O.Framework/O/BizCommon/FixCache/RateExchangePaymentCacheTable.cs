using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a payment of an interest-rate swap (利率互换收付), by DealNo, SerialNo.</summary>
    public class RateExchangePaymentCacheTable : CacheTable<IRateExchangePaymentCache, RateExchangePaymentCache>
    {
        public RateExchangePaymentCacheTable()
            : base(r => new object[] { r.DealNo, r.SerialNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IRateExchangePaymentCache GetPK(int dealNo, int serialNo)
        {
            return GetByKey(dealNo, serialNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IRateExchangePaymentCache GetPK(int dealNo, int serialNo, bool queryServer)
        {
            return GetByKey(dealNo, serialNo);
        }
    }
}
