using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures position limits (期货限仓).</summary>
    public interface IFuturePositionLimitCacheTable : ICacheReader<IFuturePositionLimitCache>, ICacheInfo
    {

    }
}
