using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures position-available figures (期货持仓可用).</summary>
    public interface IFuturePositionAvailCacheTable : ICacheReader<IFuturePositionAvailCache>, ICacheInfo
    {

    }
}
