using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot deals (现货成交).</summary>
    public interface ISpotRealdealCacheTable : ICacheReader<ISpotRealdealCache>, ICacheInfo
    {
    }
}
