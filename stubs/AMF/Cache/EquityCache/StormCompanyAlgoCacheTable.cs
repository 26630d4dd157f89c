// Stand-in for the AMF host framework's algorithm company cache table, by strategy.
namespace AMF.Cache.EquityCache
{
    public class StormCompanyAlgoCacheTable : CacheTable<StormCompanyAlgoCache, int>
    {
        public StormCompanyAlgoCacheTable()
            : base(r => r.StrategyId, () => null)
        {
        }
    }
}
