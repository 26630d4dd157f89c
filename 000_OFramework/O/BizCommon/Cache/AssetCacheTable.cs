namespace O.BizCommon.Cache
{
    /// <summary>The cached assets.</summary>
    public class AssetCacheTable : CacheTable<IAssetCache>
    {
        public AssetCacheTable()
            : base(() => new AssetCache())
        {
        }

        /// <summary>
        /// An asset unit by its number, or the empty record. queryServer: whether one the cache lacks may be asked of the
        /// server; every record is loaded at sign-in, so there is no more to ask.
        /// </summary>
        public IAssetCache GetPK(int assetId, bool queryServer = false)
        {
            return FindOrEmpty(p => p.AssetId == assetId);
        }
    }
}
