// Stand-in for the AMF host framework's cached asset record; a new one with no AssetId is the empty record.
namespace AMF.Cache
{
    public class AssetCache : IAssetCache
    {
        public AssetCache()
        {
            AssetCode = "";
            AssetName = "";
            MarketNoList = "";
            BusinessPropertyList = "";
            DataRight = "";
        }

        public int AssetId { get; set; }
        public int FundId { get; set; }
        public string AssetCode { get; set; }
        public string AssetName { get; set; }
        public char AssetStatus { get; set; }
        public string MarketNoList { get; set; }
        public string BusinessPropertyList { get; set; }
        public string DataRight { get; set; }

        public System.DateTime AccessTime { get; private set; }

        public void RefreshAccessTime()
        {
            AccessTime = System.DateTime.Now;
        }

        public bool IsNull()
        {
            return AssetId == 0;
        }
    }
}
