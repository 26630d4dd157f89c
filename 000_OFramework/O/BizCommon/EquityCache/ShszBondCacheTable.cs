using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The Shanghai and Shenzhen bonds' trading details.</summary>
    public class ShszBondCacheTable : CacheTable<IShszBondCache>
    {
        public ShszBondCacheTable()
            : base(() => new ShszBondCache())
        {
        }

        /// <summary>The bond, or the empty record; queryServer: whether one the cache lacks may be asked of the server (all are loaded).</summary>
        public IShszBondCache GetPK(string reportCode, int marketNo, bool queryServer)
        {
            return FindOrEmpty(p => p.ReportCode == reportCode && p.MarketNo == marketNo);
        }
    }
}
