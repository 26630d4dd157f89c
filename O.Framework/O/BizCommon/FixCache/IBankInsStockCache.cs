/*
 * Read-only view of one security within an inter-bank instruction, implemented by
 * BankInsStockCache. BankInsStockCacheTable keys it on InsId plus InsStockId, so neither value
 * alone picks out one record. It shares many price, settlement and fee fields with
 * IBankDealConfirmCache, while InsAmount, InsBalance, InsPrice and InsDealStatus are its own.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a security of an inter-bank instruction (银行间指令证券).</summary>
    public interface IBankInsStockCache : ICachePersistent
    {
        /// <summary>
        /// First key part; BankInsStockCacheTable.Get1 filters on this alone.
        /// </summary>
        int InsId { get; }
        /// <summary>
        /// Second key part, which identifies a record only together with InsId.
        /// </summary>
        int InsStockId { get; }
        int AssetId { get; }
        int ClearSpeed { get; }
        int CombiId { get; }
        int ContactId { get; }
        double DealAmount { get; }
        double DealBalance { get; }
        int EntrustDirection { get; }
        double ExpireFullPrice { get; }
        double ExpireInterest { get; }
        double ExpireNetPrice { get; }
        double ExpireSettleBalance { get; }
        int ExpireSettleDate { get; }
        char ExpireSettleType { get; }
        char FeeDealType { get; }
        double FeeSx { get; }
        double FirstInterest { get; }
        int FirstSettleDate { get; }
        char FirstSettleType { get; }
        double FirstYieldRate { get; }
        double FullPrice { get; }
        int FundId { get; }
        double HgDays { get; }
        double InsAmount { get; }
        double InsBalance { get; }
        char InsDealStatus { get; }
        double InsPrice { get; }
        int MarketNo { get; }
        double MatureYield { get; }
        double NetPrice { get; }
        int PaymentDate { get; }
        string ReportCode { get; }
        int StockType { get; }
        double TotalFee { get; }
        int TradeRivalNo { get; }
        char YieldRateType { get; }
    }
}
