/*
 * Keys bond trading terms by a "ReportCode|MarketNo" string and looks bonds up by that key.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached bonds' trading terms, by code and market.</summary>
    public class FixedBondCacheTable : CacheTable<IFixedBondCache, FixedBondCache>, IFixedBondCacheTable
    {
        public FixedBondCacheTable()
            : base(o => (object)(o.ReportCode + "|" + o.MarketNo), () => new FixedBondCache())
        {
        }

        /// <summary>
        /// queryServer is not used; the key is built exactly as the selector builds it, e.g.
        /// "110001|1".
        /// </summary>
        public IFixedBondCache GetPK(string reportCode, int marketNo, bool queryServer)
        {
            return Get(reportCode + "|" + marketNo);
        }
    }
}
