/*
 * Keys pledged-bond records by instruction, company, market and code joined with '|', so
 * instruction 5, company 1, market 2 and code "B" give "5|1|2|B". Empty records come from a new
 * InsPledgedBondCache.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached bonds pledged under repo instructions.</summary>
    public class InsPledgedBondCacheTable : CacheTable<IInsPledgedBondCache, InsPledgedBondCache>, IInsPledgedBondCacheTable
    {
        public InsPledgedBondCacheTable()
            : base(o => (object)(o.InsId + "|" + o.CompanyId + "|" + o.MarketNo + "|" + o.ReportCode), () => new InsPledgedBondCache())
        {
        }

    }
}
