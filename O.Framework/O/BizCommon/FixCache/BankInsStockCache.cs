/*
 * Holds one security line of an inter-bank instruction for BankInsStockCacheTable, keyed on the
 * pair InsId and InsStockId. A line is tied to its instruction through InsId.
 * BankInsStockCacheTable.Get1 gathers all lines that share it, and BankInsCacheTable.GetPK with
 * the same value finds the parent instruction. The setters are public while IBankInsStockCache
 * exposes only getters.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a security of an inter-bank instruction (银行间指令证券).</summary>
    public class BankInsStockCache : CacheRecord, IBankInsStockCache
    {
        /// <summary>
        /// First key part, and the only filter Get1 uses to list every security of one instruction.
        /// </summary>
        public int InsId { get; set; }
        /// <summary>
        /// Second key part; GetPK matches on it together with InsId, never alone.
        /// </summary>
        public int InsStockId { get; set; }
        public int AssetId { get; set; }
        public int ClearSpeed { get; set; }
        public int CombiId { get; set; }
        public int ContactId { get; set; }
        public double DealAmount { get; set; }
        public double DealBalance { get; set; }
        public int EntrustDirection { get; set; }
        public double ExpireFullPrice { get; set; }
        public double ExpireInterest { get; set; }
        public double ExpireNetPrice { get; set; }
        public double ExpireSettleBalance { get; set; }
        public int ExpireSettleDate { get; set; }
        public char ExpireSettleType { get; set; }
        public char FeeDealType { get; set; }
        public double FeeSx { get; set; }
        public double FirstInterest { get; set; }
        public int FirstSettleDate { get; set; }
        public char FirstSettleType { get; set; }
        public double FirstYieldRate { get; set; }
        public double FullPrice { get; set; }
        public int FundId { get; set; }
        public double HgDays { get; set; }
        public double InsAmount { get; set; }
        public double InsBalance { get; set; }
        public char InsDealStatus { get; set; }
        public double InsPrice { get; set; }
        public int MarketNo { get; set; }
        public double MatureYield { get; set; }
        public double NetPrice { get; set; }
        public int PaymentDate { get; set; }
        public string ReportCode { get; set; }
        public int StockType { get; set; }
        public double TotalFee { get; set; }
        public int TradeRivalNo { get; set; }
        public char YieldRateType { get; set; }
    }
}
