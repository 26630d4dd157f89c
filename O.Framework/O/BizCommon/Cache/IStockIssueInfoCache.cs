/*
 * Describes one cached primary-market issue by market and report code, with its bid dates and
 * times, its issue amount and its pay limit date.
 */
namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: a primary-market issue (一级市场发行信息).</summary>
    public interface IStockIssueInfoCache : ICachePersistent
    {
        int MarketNo { get; }
        string ReportCode { get; }
        int BeginBidDate { get; }
        int BeginBidTime { get; }
        System.DateTime BidDeadline { get; }
        int EndBidTime { get; }
        double IssueAmount { get; }
        int PayLimitDate { get; }
    }
}
