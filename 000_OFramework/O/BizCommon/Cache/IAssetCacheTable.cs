namespace O.BizCommon.Cache
{
    /// <summary>The cached asset units.</summary>
    public interface IAssetCacheTable : ICacheReader<IAssetCache>
    {
        /// <summary>The record, or an empty record (IsNull) when there is none.</summary>
        IAssetCache GetPK(int assetId);

        /// <summary>The same lookup; queryServer: whether a record the cache lacks may be asked of the server.</summary>
        IAssetCache GetPK(int assetId, bool queryServer);
    }
}
