using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures pre-orders, as loaded from the server.</summary>
    public class FuturePreCacheTable : CacheTable<IFuturePreCache>, IFuturePreCacheTable
    {
        public IFuturePreCache GetPK(int schemeSerialNo)
        {
            return Find(o => o.SchemeSerialNo == schemeSerialNo) ?? new FuturePreCache();
        }
    }
}
