// Stand-in for the AMF host framework's cached spot strategy order: a scheme batch's current
// strategy order of an asset unit.
namespace AMF.Cache.EquityCache
{
    public class SpotStrategyCache
    {
        public int StrategySerialNo { get; set; }
        public int StrategyId { get; set; }
        public int SchemeBatchNo { get; set; }
        public int AssetId { get; set; }
    }
}
