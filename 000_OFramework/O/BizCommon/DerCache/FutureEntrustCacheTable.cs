using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures entrusts, as loaded from the server.</summary>
    public class FutureEntrustCacheTable : CacheTable<IFutureEntrustCache>, IFutureEntrustCacheTable
    {
        public IFutureEntrustCache GetPK(int entrustSerialNo)
        {
            return Find(o => o.EntrustSerialNo == entrustSerialNo) ?? new FutureEntrustCache();
        }
    }
}
