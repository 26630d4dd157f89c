/*
 * Stores option properties under a text key of market number, a bar and report code, and both
 * lookups rebuild that same text.
 */
namespace O.BizCommon.Cache
{
    /// <summary>The cached option properties, by market and code (null where there is none).</summary>
    public class OptionPropertyCacheTable : CacheTable<IOptionPropertyCache, IOptionPropertyCache>, IOptionPropertyCacheTable
    {
        public OptionPropertyCacheTable()
            : base(o => (object)(o.MarketNo + "|" + o.ReportCode), null)
        {
        }

        public IOptionPropertyCache GetPK(int marketNo, string reportCode)
        {
            // Must match the constructor's key: market 1 and code "ABC" give "1|ABC".
            return Get(marketNo + "|" + reportCode);
        }

        /// <summary>
        /// queryServer is not used, so this returns what the two-argument lookup does.
        /// </summary>
        public IOptionPropertyCache GetPK(int marketNo, string reportCode, bool queryServer)
        {
            return Get(marketNo + "|" + reportCode);
        }
    }
}
