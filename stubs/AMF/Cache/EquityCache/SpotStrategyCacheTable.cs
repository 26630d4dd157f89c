// Stand-in for the AMF host framework's spot strategy cache table, by strategy order serial number.
namespace AMF.Cache.EquityCache
{
    public class SpotStrategyCacheTable : CacheTable<SpotStrategyCache, int>
    {
        public SpotStrategyCacheTable()
            : base(r => r.StrategySerialNo, () => null)
        {
        }
    }
}
