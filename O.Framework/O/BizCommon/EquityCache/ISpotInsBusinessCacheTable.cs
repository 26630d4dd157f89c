using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot instruction businesses.</summary>
    public interface ISpotInsBusinessCacheTable : ICacheReader<ISpotInsBusinessCache>, ICacheInfo
    {
    }
}
