using System.Collections.Generic;
namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: a bond's external rating by one agency (债券外部评级), by MarketNo, ReportCode, AppraiseOrgan.</summary>
    public class BondAppraiseOutCacheTable : CacheTable<IBondAppraiseOutCache, BondAppraiseOutCache>
    {
        public BondAppraiseOutCacheTable()
            : base(r => new object[] { r.MarketNo, r.ReportCode, r.AppraiseOrgan })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBondAppraiseOutCache GetPK(int marketNo, string reportCode, int appraiseOrgan)
        {
            return GetByKey(marketNo, reportCode, appraiseOrgan);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBondAppraiseOutCache GetPK(int marketNo, string reportCode, int appraiseOrgan, bool queryServer)
        {
            return GetByKey(marketNo, reportCode, appraiseOrgan);
        }
    
        /// <summary>A bond's external ratings, one an agency.</summary>
        public List<IBondAppraiseOutCache> Get1(int marketNo, string reportCode)
        {
            return FindAll(r => r.MarketNo == marketNo && r.ReportCode == reportCode);
        }
    }
}
