namespace O.BizCommon.Cache
{
    /// <summary>A cached market; the empty record answers lookups that find nothing.</summary>
    public class MarketCache : IMarketCache
    {
        public MarketCache()
        {
            MarketName = "";
        }

        public int MarketNo { get; set; }
        public string MarketName { get; set; }

        public bool IsNull()
        {
            return MarketNo == 0;
        }
    }
}
