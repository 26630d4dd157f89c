namespace O.BizCommon.Cache
{
    /// <summary>A cached asset unit; one with no AssetId is the empty record.</summary>
    public class AssetCache : IAssetCache
    {
        public int AssetId { get; set; }
        public int FundId { get; set; }
        public string AssetName { get; set; }
        public string DataRight { get; set; }
        public char AssetStatus { get; set; }
        public string MarketNoList { get; set; }

        public bool IsNull()
        {
            return AssetId == 0;
        }
    }
}
