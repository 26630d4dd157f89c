/*
 * Indexes cached futures orders by EntrustSerialNo and supplies an empty record with ReportCode ""
 * and serial zero, which FutureEntrustCache.IsNull reports as empty.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures orders (期货委托), by entrust serial number.</summary>
    public class FutureEntrustCacheTable : CacheTable<IFutureEntrustCache, FutureEntrustCache>, IFutureEntrustCacheTable
    {
        public FutureEntrustCacheTable()
            : base(o => (object)o.EntrustSerialNo, () => new FutureEntrustCache { ReportCode = "" })
        {
        }

        public IFutureEntrustCache GetPK(int entrustSerialNo)
        {
            return Get(entrustSerialNo);
        }

        /// <summary>
        /// queryServer is not read; this returns what the one-argument overload returns.
        /// </summary>
        public IFutureEntrustCache GetPK(int entrustSerialNo, bool queryServer)
        {
            return Get(entrustSerialNo);
        }
    }
}
