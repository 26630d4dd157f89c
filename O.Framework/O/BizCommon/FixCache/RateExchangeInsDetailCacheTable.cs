using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: an interest-rate swap instruction's terms (利率互换指令明细), by InsId.</summary>
    public class RateExchangeInsDetailCacheTable : CacheTable<IRateExchangeInsDetailCache, RateExchangeInsDetailCache>
    {
        public RateExchangeInsDetailCacheTable()
            : base(r => new object[] { r.InsId })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IRateExchangeInsDetailCache GetPK(int insId)
        {
            return GetByKey(insId);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IRateExchangeInsDetailCache GetPK(int insId, bool queryServer)
        {
            return GetByKey(insId);
        }
    }
}
