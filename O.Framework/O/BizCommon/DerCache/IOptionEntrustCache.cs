/*
 * Getter-only view of a cached option order; OptionEntrustCache supplies the setters and treats
 * EntrustSerialNo zero as empty.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A stock option order (期权委托) in the client cache.</summary>
    public interface IOptionEntrustCache : ICachePersistent
    {
        /// <summary>
        /// This is the key of OptionEntrustCacheTable and the field its emptiness test reads.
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
        /// <summary>
        /// This stands where futures orders have CmborderType; every other field matches
        /// IFutureEntrustCache.
        /// </summary>
        char OptionCoveredFlag { get; }
    }
}
