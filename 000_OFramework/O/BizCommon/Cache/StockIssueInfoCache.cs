namespace O.BizCommon.Cache
{
    /// <summary>A cached record: a primary-market issue (一级市场发行信息).</summary>
    public class StockIssueInfoCache : CacheRecord, IStockIssueInfoCache
    {
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
    }
}
