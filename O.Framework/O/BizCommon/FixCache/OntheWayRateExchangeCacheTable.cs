using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: an interest-rate swap deal in force (在途利率互换), by DealNo.</summary>
    public class OntheWayRateExchangeCacheTable : CacheTable<IOntheWayRateExchangeCache, OntheWayRateExchangeCache>
    {
        public OntheWayRateExchangeCacheTable()
            : base(r => new object[] { r.DealNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IOntheWayRateExchangeCache GetPK(int dealNo)
        {
            return GetByKey(dealNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IOntheWayRateExchangeCache GetPK(int dealNo, bool queryServer)
        {
            return GetByKey(dealNo);
        }
    }
}
