/*
 * Gives the read-only view of an instruction security line. EquityInsStockCache implements it, and
 * EquityInsStockCacheTable serves it keyed by InsId and InsStockId.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A security of an equity instruction (指令证券) in the client cache: what it asks and what is entrusted and dealt.</summary>
    public interface IEquityInsStockCache : ICachePersistent
    {
        /// <summary>
        /// InsId with InsStockId identifies the row in its table, and InsId alone groups the lines
        /// of one instruction.
        /// </summary>
        int InsId { get; }
        int InsStockId { get; }
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        int StockType { get; }
        int EntrustDirection { get; }
        double InsPrice { get; }
        double InsAmount { get; }
        double InsBalance { get; }
        double EntrustAmount { get; }
        double EntrustBalance { get; }
        /// <summary>
        /// Total fields sit beside the per-row entrust and deal fields; no relation between them is
        /// enforced here.
        /// </summary>
        double TotalEntrustAmount { get; }
        double TotalEntrustBalance { get; }
        double DealAmount { get; }
        double TotalDealAmount { get; }
        double DealBalance { get; }
        double TotalDealBalance { get; }
        string RivalSeat { get; }
        string EngagedNo { get; }
        string ContractNo { get; }
        double HgDays { get; }
        int FirstSettleDate { get; }
        int ExpireSettleDate { get; }
        double ExpireSettleBalance { get; }
    }
}
