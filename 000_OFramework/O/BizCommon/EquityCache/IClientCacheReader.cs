using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The client's caches of the day's equity trading: instructions, holdings, deals.</summary>
    public interface IClientCacheReader
    {
        EquityInsCacheTable EquityIns { get; }
        EquityInsStockCacheTable EquityInsStock { get; }
        CacheTable<ISpotPositionCache> SpotPosition { get; }
        SpotRealdealCacheTable SpotRealdeal { get; }
        ShszBondCacheTable ShszBond { get; }
    }
}
