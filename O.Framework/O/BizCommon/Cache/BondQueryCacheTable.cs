namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: a bond's properties (债券属性), by MarketNo, ReportCode.</summary>
    public class BondQueryCacheTable : CacheTable<IBondQueryCache, BondQueryCache>
    {
        public BondQueryCacheTable()
            : base(r => new object[] { r.MarketNo, r.ReportCode })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBondQueryCache GetPK(int marketNo, string reportCode)
        {
            return GetByKey(marketNo, reportCode);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBondQueryCache GetPK(int marketNo, string reportCode, bool queryServer)
        {
            return GetByKey(marketNo, reportCode);
        }
    }
}
