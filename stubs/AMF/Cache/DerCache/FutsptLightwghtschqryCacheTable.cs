// Stand-in for the AMF host framework's futures light-weight scheme cache table, by strategy order serial number.
namespace AMF.Cache.DerCache
{
    public class FutsptLightwghtschqryCacheTable : CacheTable<FutsptLightwghtschqryCache, int>
    {
        public FutsptLightwghtschqryCacheTable()
            : base(r => r.StrategySerialNo, () => null)
        {
        }
    }
}
