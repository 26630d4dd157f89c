/*
 * Keeps NEEQ securities keyed by market number and code joined with '|'. It answers single and
 * batch lookups by building that same string, so market 1 and code "X" give "1|X". Neither lookup
 * uses the queryServer flag.
 */
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached NEEQ securities, by market and code (null where there is none).</summary>
    public class NeeqStockCacheTable : CacheTable<INeeqStockCache, INeeqStockCache>, INeeqStockCacheTable
    {
        public NeeqStockCacheTable()
            : base(o => (object)(o.MarketNo + "|" + o.ReportCode), null)
        {
        }

        /// <summary>
        /// The key must be built as market, then '|', then code, to match the constructor's
        /// selector. The reverse order would find nothing.
        /// </summary>
        public INeeqStockCache GetPK(string reportCode, int marketNo, bool queryServer)
        {
            return Get(marketNo + "|" + reportCode);
        }

        public List<INeeqStockCache> GetPKs(List<INeeqStockPKInput> inputs)
        {
            // Every input becomes one key in the same market-then-code form, and all of them go to
            // GetMany in a single call.
            return GetMany(inputs.Select(p => (object)(p.MarketNo + "|" + p.ReportCode)));
        }

        /// <summary>
        /// This overload ignores queryServer and hands the work to the one-argument overload.
        /// </summary>
        public List<INeeqStockCache> GetPKs(List<INeeqStockPKInput> inputs, bool queryServer)
        {
            return GetPKs(inputs);
        }
    }
}
