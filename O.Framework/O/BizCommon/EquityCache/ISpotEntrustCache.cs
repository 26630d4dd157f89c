/*
 * Declares the read-only view of a cached spot order. SpotEntrustCache implements it with setters,
 * and SpotEntrustCacheTable stores such records under their entrust serial number.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A spot order (沪深/股转现货委托) in the client cache.</summary>
    public interface ISpotEntrustCache : ICachePersistent
    {
        /// <summary>
        /// This is the table's whole key. A value of zero marks the empty record in
        /// SpotEntrustCache.IsNull.
        /// </summary>
        int EntrustSerialNo { get; }
        int BatchSerialNo { get; }
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        int EntrustDirection { get; }
        double EntrustPrice { get; }
        char EntrustPriceType { get; }
        double EntrustAmount { get; }
        char EntrustStatus { get; }
        int EntrustTime { get; }
        double CancelAmount { get; }
        double TotalDealAmount { get; }
        double TotalDealBalance { get; }
        char InvestType { get; }
        int TradeInterfaceType { get; }
        int OperatorNo { get; }
    }
}
