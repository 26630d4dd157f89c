// Stand-in for the AMF host framework's cached futures light-weight strategy scheme: a scheme
// batch's current strategy order of an asset unit.
namespace AMF.Cache.DerCache
{
    public class FutsptLightwghtschqryCache
    {
        public int StrategySerialNo { get; set; }
        public int StrategyId { get; set; }
        public int SchemeBatchNo { get; set; }
        public int AssetId { get; set; }
    }
}
