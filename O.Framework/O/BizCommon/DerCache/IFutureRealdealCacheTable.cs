using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures deals (期货成交).</summary>
    public interface IFutureRealdealCacheTable : ICacheReader<IFutureRealdealCache>, ICacheInfo
    {

    }
}
