namespace O.BizCommon.Cache
{
    /// <summary>A cached asset; the empty record answers lookups that find nothing.</summary>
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
