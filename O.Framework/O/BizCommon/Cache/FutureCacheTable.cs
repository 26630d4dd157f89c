/*
 * Looks up cached futures contracts by the text key of market number, '|' and code. A miss answers
 * a new FutureCache with an empty ReportCode, which makes IsNull true.
 */
namespace O.BizCommon.Cache
{
    /// <summary>The cached futures contracts, by market and code.</summary>
    public class FutureCacheTable : CacheTable<IFutureCache, FutureCache>, IFutureCacheTable
    {
        public FutureCacheTable()
            : base(o => (object)(o.MarketNo + "|" + o.ReportCode), () => new FutureCache { ReportCode = "" })
        {
        }

        public IFutureCache GetPK(int marketNo, string reportCode)
        {
            return Get(marketNo + "|" + reportCode);
        }

        /// <summary>
        /// queryServer is ignored, and this runs the same lookup as the two-argument GetPK.
        /// </summary>
        public IFutureCache GetPK(int marketNo, string reportCode, bool queryServer)
        {
            return Get(marketNo + "|" + reportCode);
        }
    }
}
