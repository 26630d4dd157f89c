// Stand-in for AMF.Cache.EquityCache.IClientCacheReader (AMF host framework): the client's equity
// caches: spot strategy orders (算法/策略单) and the algorithm companies of the strategies.
namespace AMF.Cache.EquityCache
{
    public interface IClientCacheReader
    {
        SpotStrategyCacheTable SpotStrategy { get; }
        StormCompanyAlgoCacheTable StormCompanyAlgo { get; }
    }
}
