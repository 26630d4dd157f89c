// Stand-in for the AMF host framework's cached combi record; a new one with no CombiId is the empty record.
namespace AMF.Cache
{
    public class CombiCache : ICombiCache
    {
        public CombiCache()
        {
            CombiName = "";
            MarketNoList = "";
            CreditFlagList = "";
            DataRight = "";
        }

        public int CombiId { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public string CombiName { get; set; }
        public char CombiStatus { get; set; }
        public string MarketNoList { get; set; }
        public string CreditFlagList { get; set; }
        public string DataRight { get; set; }

        public bool IsNull()
        {
            return CombiId == 0;
        }
    }
}
