/*
 * Read-only view of an inter-bank instruction, implemented by BankInsCache and kept by
 * BankInsCacheTable under InsId; code holding this type cannot change the record.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: an inter-bank instruction (银行间指令).</summary>
    public interface IBankInsCache : ICachePersistent
    {
        /// <summary>
        /// The key of BankInsCacheTable and the first key part of BankInsStockCacheTable.
        /// </summary>
        int InsId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int DirectOperator { get; }
        int FundId { get; }
        int InsBatchSerialNo { get; }
        int InsBeginDate { get; }
        int InsDisplayType { get; }
        int InsEndDate { get; }
        int InsPriority { get; }
        char InsStatus { get; }
        char InsType { get; }
        int MarketNo { get; }
        char NewinsFlag { get; }
        string Remark { get; }
        int TradeOperator { get; }
    }
}
