namespace O.BizCommon.Cache
{
    /// <summary>A cached record: an inter-bank security's details (银行间证券信息).</summary>
    public class StockQueryCache : CacheRecord, IStockQueryCache
    {
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public int IssuerId { get; set; }
        public double LastPrice { get; set; }
    }
}
