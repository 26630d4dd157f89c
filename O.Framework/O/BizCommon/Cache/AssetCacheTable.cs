namespace O.BizCommon.Cache
{
    /// <summary>The cached asset units, by asset id (loaded whole; queryServer asks nothing more).</summary>
    public class AssetCacheTable : CacheTable<IAssetCache, AssetCache>, IAssetCacheTable
    {
        public AssetCacheTable()
            : base(o => (object)o.AssetId, () => new AssetCache())
        {
        }

        public IAssetCache GetPK(int assetId)
        {
            return Get(assetId);
        }

        public IAssetCache GetPK(int assetId, bool queryServer)
        {
            return Get(assetId);
        }
    }
}
