/*
 * Holds one security line of an equity instruction with settable fields behind the read-only
 * IEquityInsStockCache view. EquityInsStockCacheTable keys rows by InsId and InsStockId together
 * and lists an instruction's lines by InsStockId.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A security of an equity instruction (指令证券) in the client cache: what it asks and what is entrusted and dealt. A new record with no key is the empty record.</summary>
    public class EquityInsStockCache : IEquityInsStockCache
    {
        /// <summary>
        /// The four string fields start as "" so blank records give readers empty text, not null.
        /// </summary>
        public EquityInsStockCache()
        {
            ReportCode = "";
            RivalSeat = "";
            EngagedNo = "";
            ContractNo = "";
        }

        /// <summary>
        /// Together with InsStockId this forms the table key, e.g. InsId 12 and InsStockId 3 give
        /// "12|3".
        /// </summary>
        public int InsId { get; set; }
        public int InsStockId { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public int StockType { get; set; }
        public int EntrustDirection { get; set; }
        public double InsPrice { get; set; }
        public double InsAmount { get; set; }
        public double InsBalance { get; set; }
        /// <summary>
        /// The per-row and Total figures are stored side by side and set independently; nothing in
        /// this class derives one from another.
        /// </summary>
        public double EntrustAmount { get; set; }
        public double EntrustBalance { get; set; }
        public double TotalEntrustAmount { get; set; }
        public double TotalEntrustBalance { get; set; }
        public double DealAmount { get; set; }
        public double TotalDealAmount { get; set; }
        public double DealBalance { get; set; }
        public double TotalDealBalance { get; set; }
        public string RivalSeat { get; set; }
        public string EngagedNo { get; set; }
        public string ContractNo { get; set; }
        public double HgDays { get; set; }
        public int FirstSettleDate { get; set; }
        public int ExpireSettleDate { get; set; }
        public double ExpireSettleBalance { get; set; }

        /// <summary>
        /// Only InsId is tested, so a row with InsId 0 counts as empty whatever its InsStockId.
        /// </summary>
        public bool IsNull()
        {
            return InsId == 0;
        }
    }
}
