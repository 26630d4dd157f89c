/*
 * Keys bonds by code, then '|', then market. This is the reverse of the order NeeqStockCacheTable
 * uses.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached Shanghai/Shenzhen bonds, by code and market.</summary>
    public class ShszBondCacheTable : CacheTable<IShszBondCache, ShszBondCache>, IShszBondCacheTable
    {
        public ShszBondCacheTable()
            : base(o => (object)(o.ReportCode + "|" + o.MarketNo), () => new ShszBondCache())
        {
        }

        /// <summary>
        /// queryServer is not used. Code "B" in market 2 is looked up as "B|2", which matches the
        /// selector's order.
        /// </summary>
        public IShszBondCache GetPK(string reportCode, int marketNo, bool queryServer)
        {
            return Get(reportCode + "|" + marketNo);
        }
    }
}
