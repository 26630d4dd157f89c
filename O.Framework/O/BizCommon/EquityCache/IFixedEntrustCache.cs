/*
 * Gives the read-only view of a fixed-income order. FixedEntrustCache implements it, and
 * FixedEntrustCacheTable serves it keyed by EntrustSerialNo.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A fixed-income order (委托, e.g. bond-to-stock conversion) in the client cache; ValidFlag '0' once withdrawn.</summary>
    public interface IFixedEntrustCache : ICachePersistent
    {
        /// <summary>
        /// The table key; 0 marks the empty record.
        /// </summary>
        int EntrustSerialNo { get; }
        int BatchSerialNo { get; }
        int InsId { get; }
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        int EntrustDirection { get; }
        double EntrustAmount { get; }
        /// <summary>
        /// EntrustStatus and ValidFlag are separate chars, and neither is derived from the other
        /// here.
        /// </summary>
        char EntrustStatus { get; }
        int EntrustTime { get; }
        int OperatorNo { get; }
        int TradeInterfaceType { get; }
        char ValidFlag { get; }
        string RevokeCause { get; }
    }
}
