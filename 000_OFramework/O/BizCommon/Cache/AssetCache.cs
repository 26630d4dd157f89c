namespace O.BizCommon.Cache
{
    /// <summary>A cached asset unit; a new AssetCache with no AssetId is the empty record.</summary>
    public class AssetCache : IAssetCache
    {
        public AssetCache()
        {
            AssetName = "";
        }

        public int AssetId { get; set; }
        public int FundId { get; set; }
        public string AssetName { get; set; }

        public bool IsNull()
        {
            return AssetId == 0;
        }
    }
}
