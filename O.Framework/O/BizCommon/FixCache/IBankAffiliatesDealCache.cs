/*
 * Read-only view of a downstream deal made by an affiliate. It has the same 34 properties, with
 * the same names and types, as IBankSelfDealCache, so values map across field for field. Neither
 * interface derives from the other, though, so one cannot stand in for the other. Like the other
 * records it extends ICachePersistent and offers getters only.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a downstream deal of an affiliate (下行关联方成交).</summary>
    public interface IBankAffiliatesDealCache : ICachePersistent
    {
        /// <summary>
        /// Placed first, as DealNo is in IBankSelfDealCache, where it is the table key.
        /// </summary>
        string DealNo { get; }
        int AssetId { get; }
        string BankdownDealStatus { get; }
        string BuyPartyId { get; }
        string BuyPartyName { get; }
        string BuyTraderName { get; }
        int ClearSpeed { get; }
        int CombiId { get; }
        double DealBalance { get; }
        int DealDate { get; }
        double DealPrice { get; }
        int DealSerialNo { get; }
        int DealTime { get; }
        char DealtrType { get; }
        double DurationYear { get; }
        string ErrorInfo { get; }
        int ExpireSettleDate { get; }
        char ExpireSettleType { get; }
        double FaceBalance { get; }
        int FirstSettleDate { get; }
        char FirstSettleType { get; }
        double FullPrice { get; }
        int FundId { get; }
        int InsId { get; }
        int InsStockId { get; }
        string MarketIndicator { get; }
        double MatureYield { get; }
        char ProcessStatus { get; }
        string ReportCode { get; }
        string SalePartyId { get; }
        string SalePartyName { get; }
        string SaleTraderName { get; }
        char SelfTradeDir { get; }
        int UseDays { get; }
    }
}
