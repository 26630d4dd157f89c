// Stand-in for the AMF host framework's cached strategy of an algorithm company (算法厂商).
namespace AMF.Cache.EquityCache
{
    public class StormCompanyAlgoCache
    {
        public int StrategyId { get; set; }
        public int AlgocompId { get; set; }
    }
}
