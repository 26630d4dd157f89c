/*
 * Holds one primary-market issue as a settable record. IsNull comes from the CacheRecord base, and
 * StockIssueInfoCacheTable keys these records by MarketNo and ReportCode.
 */
namespace O.BizCommon.Cache
{
    /// <summary>A cached record: a primary-market issue (一级市场发行信息).</summary>
    public class StockIssueInfoCache : CacheRecord, IStockIssueInfoCache
    {
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public int BeginBidDate { get; set; }
        public int BeginBidTime { get; set; }
        /// <summary>
        /// Unlike the other dates and times, which are ints, this one is a DateTime.
        /// </summary>
        public System.DateTime BidDeadline { get; set; }
        public int EndBidTime { get; set; }
        public double IssueAmount { get; set; }
        public int PayLimitDate { get; set; }
    }
}
