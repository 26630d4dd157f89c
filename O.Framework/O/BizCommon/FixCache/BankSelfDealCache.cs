/*
 * Holds one downstream deal of our own for BankSelfDealCacheTable, which keys it on the string
 * DealNo only. The record carries InsId and InsStockId, the same pair that keys
 * BankInsStockCacheTable. Its DealNo has the type of the first key part of
 * BankMarginBondsCacheTable. Its properties match IBankAffiliatesDealCache in name and type, one
 * for one.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a downstream deal of our own (下行本方成交).</summary>
    public class BankSelfDealCache : CacheRecord, IBankSelfDealCache
    {
        /// <summary>
        /// The only key of BankSelfDealCacheTable; GetPK(dealNo) matches on this value alone.
        /// </summary>
        public string DealNo { get; set; }
        public int AssetId { get; set; }
        public string BankdownDealStatus { get; set; }
        public string BuyPartyId { get; set; }
        public string BuyPartyName { get; set; }
        public string BuyTraderName { get; set; }
        public int ClearSpeed { get; set; }
        public int CombiId { get; set; }
        public double DealBalance { get; set; }
        public int DealDate { get; set; }
        public double DealPrice { get; set; }
        public int DealSerialNo { get; set; }
        public int DealTime { get; set; }
        public char DealtrType { get; set; }
        public double DurationYear { get; set; }
        public string ErrorInfo { get; set; }
        public int ExpireSettleDate { get; set; }
        public char ExpireSettleType { get; set; }
        public double FaceBalance { get; set; }
        public int FirstSettleDate { get; set; }
        public char FirstSettleType { get; set; }
        public double FullPrice { get; set; }
        public int FundId { get; set; }
        /// <summary>
        /// Together with InsStockId, this forms the two-part key under which
        /// BankInsStockCacheTable.GetPK finds the matching instruction security.
        /// </summary>
        public int InsId { get; set; }
        public int InsStockId { get; set; }
        public string MarketIndicator { get; set; }
        public double MatureYield { get; set; }
        public char ProcessStatus { get; set; }
        public string ReportCode { get; set; }
        public string SalePartyId { get; set; }
        public string SalePartyName { get; set; }
        public string SaleTraderName { get; set; }
        public char SelfTradeDir { get; set; }
        public int UseDays { get; set; }
    }
}
