using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot holdings.</summary>
    public interface ISpotPositionCacheTable : ICacheReader<ISpotPositionCache>, ICacheInfo
    {

    }
}
