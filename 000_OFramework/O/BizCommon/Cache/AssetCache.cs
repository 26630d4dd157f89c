namespace O.BizCommon.Cache
{
    /// <summary>An asset unit (资产单元) of a fund in the client cache. A new record with no key is the empty record.</summary>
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
