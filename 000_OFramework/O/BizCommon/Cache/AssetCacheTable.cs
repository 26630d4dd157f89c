namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: an asset unit (资产单元), by AssetId.</summary>
    public class AssetCacheTable : CacheTable<IAssetCache, AssetCache>, IAssetCacheTable
    {
        public AssetCacheTable()
            : base(r => new object[] { r.AssetId })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IAssetCache GetPK(int assetId)
        {
            return GetByKey(assetId);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IAssetCache GetPK(int assetId, bool queryServer)
        {
            return GetByKey(assetId);
        }
    }
}
