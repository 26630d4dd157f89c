namespace O.BizCommon.Cache
{
    /// <summary>A cached record: an asset unit (资产单元).</summary>
    public class AssetCache : CacheRecord, IAssetCache
    {
        public int AssetId { get; set; }
        public string AssetName { get; set; }
        public int FundId { get; set; }
    }
}
