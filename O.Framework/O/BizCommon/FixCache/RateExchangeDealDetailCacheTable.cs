using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: an interest-rate swap deal's terms (利率互换成交明细), by DealNo.</summary>
    public class RateExchangeDealDetailCacheTable : CacheTable<IRateExchangeDealDetailCache, RateExchangeDealDetailCache>
    {
        public RateExchangeDealDetailCacheTable()
            : base(r => new object[] { r.DealNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IRateExchangeDealDetailCache GetPK(int dealNo)
        {
            return GetByKey(dealNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IRateExchangeDealDetailCache GetPK(int dealNo, bool queryServer)
        {
            return GetByKey(dealNo);
        }
    }
}
