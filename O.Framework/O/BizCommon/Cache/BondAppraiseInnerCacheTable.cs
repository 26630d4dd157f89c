namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: a bond's internal rating (债券内部评级), by MarketNo, ReportCode.</summary>
    public class BondAppraiseInnerCacheTable : CacheTable<IBondAppraiseInnerCache, BondAppraiseInnerCache>
    {
        public BondAppraiseInnerCacheTable()
            : base(r => new object[] { r.MarketNo, r.ReportCode })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBondAppraiseInnerCache GetPK(int marketNo, string reportCode)
        {
            return GetByKey(marketNo, reportCode);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBondAppraiseInnerCache GetPK(int marketNo, string reportCode, bool queryServer)
        {
            return GetByKey(marketNo, reportCode);
        }
    }
}
