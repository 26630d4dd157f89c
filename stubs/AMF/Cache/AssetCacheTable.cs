// Stand-in for the AMF host framework's asset cache table, filled by the client's start.
namespace AMF.Cache
{
    public class AssetCacheTable : CacheTable<IAssetCache, int>, IAssetCacheTable
    {
        public AssetCacheTable()
            : base(r => r.AssetId, () => new AssetCache())
        {
        }

        public IAssetCache GetPK(int assetId)
        {
            return FindByKey(assetId);
        }

        public IAssetCache GetPK(int assetId, bool refresh)
        {
            return FindByKey(assetId);
        }
    }
}
