namespace O.BizCommon.Cache
{
    /// <summary>The cached asset units, as loaded from the server.</summary>
    public class AssetCacheTable : CacheTable<IAssetCache>, IAssetCacheTable
    {
        public IAssetCache GetPK(int assetId)
        {
            return Find(o => o.AssetId == assetId) ?? new AssetCache();
        }

        /// <summary>Every record is loaded at sign-in, so one the cache lacks has no more to ask.</summary>
        public IAssetCache GetPK(int assetId, bool queryServer)
        {
            return GetPK(assetId);
        }
    }
}
