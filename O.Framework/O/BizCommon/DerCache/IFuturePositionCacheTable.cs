using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures holdings.</summary>
    public interface IFuturePositionCacheTable : ICacheReader<IFuturePositionCache>, ICacheInfo
    {

    }
}
