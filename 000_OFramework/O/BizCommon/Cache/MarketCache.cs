namespace O.BizCommon.Cache
{
    /// <summary>A cached record: a market (交易市场), its name and business date.</summary>
    public class MarketCache : CacheRecord, IMarketCache
    {
        public int MarketNo { get; set; }
        public string MarketName { get; set; }
        public int BusinessDate { get; set; }
    }
}
