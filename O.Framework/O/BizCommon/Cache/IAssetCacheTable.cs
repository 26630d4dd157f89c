namespace O.BizCommon.Cache
{
    /// <summary>The cached asset units, by AssetId.</summary>
    public interface IAssetCacheTable : ICacheReader<IAssetCache>, ICacheInfo
    {
        /// <summary>The record, or an empty one (IsNull).</summary>
        IAssetCache GetPK(int assetId);

        IAssetCache GetPK(int assetId, bool queryServer);
    }
}
