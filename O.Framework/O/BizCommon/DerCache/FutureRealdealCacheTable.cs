using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures deals (期货成交), by deal serial number.</summary>
    public class FutureRealdealCacheTable : CacheTable<IFutureRealdealCache, FutureRealdealCache>, IFutureRealdealCacheTable
    {
        public FutureRealdealCacheTable()
            : base(o => (object)o.RealdealSerialNo, null)
        {
        }
    }
}
