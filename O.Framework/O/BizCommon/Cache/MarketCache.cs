namespace O.BizCommon.Cache
{
    /// <summary>A market in the client cache. A new record with no key is the empty record.</summary>
    public class MarketCache : IMarketCache
    {
        public MarketCache()
        {
            MarketName = "";
        }

        public int MarketNo { get; set; }
        public string MarketName { get; set; }
        /// <summary>The market's business date (yyyymmdd).</summary>
        public int BusinessDate { get; set; }

        public bool IsNull()
        {
            return MarketNo == 0;
        }
    }
}
