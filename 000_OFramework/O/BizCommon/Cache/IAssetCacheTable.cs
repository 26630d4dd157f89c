namespace O.BizCommon.Cache
{
    /// <summary>The cached asset units.</summary>
    public interface IAssetCacheTable : ICacheReader<IAssetCache>, ICacheInfo
    {
        IAssetCache GetPK(int assetId);
        IAssetCache GetPK(int assetId, bool queryServer);
    }
}
