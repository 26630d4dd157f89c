/*
 * Indexes cached option orders by EntrustSerialNo and supplies an empty record with ReportCode ""
 * and serial zero, which OptionEntrustCache.IsNull reports as empty.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached stock option orders (期权委托), by entrust serial number.</summary>
    public class OptionEntrustCacheTable : CacheTable<IOptionEntrustCache, OptionEntrustCache>, IOptionEntrustCacheTable
    {
        public OptionEntrustCacheTable()
            : base(o => (object)o.EntrustSerialNo, () => new OptionEntrustCache { ReportCode = "" })
        {
        }

        public IOptionEntrustCache GetPK(int entrustSerialNo)
        {
            return Get(entrustSerialNo);
        }

        /// <summary>
        /// queryServer is not read; this returns what the one-argument overload returns.
        /// </summary>
        public IOptionEntrustCache GetPK(int entrustSerialNo, bool queryServer)
        {
            return Get(entrustSerialNo);
        }
    }
}
