/*
 * Declares the read-only view of a cached spot deal. SpotRealdealCache implements it, and
 * SpotRealdealCacheTable keys those records by deal serial number.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A spot deal (现货成交) in the client cache.</summary>
    public interface ISpotRealdealCache : ICachePersistent
    {
        int RealdealSerialNo { get; }
        int EntrustSerialNo { get; }
        int BatchSerialNo { get; }
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        int EntrustDirection { get; }
        char InvestType { get; }
        double DealPrice { get; }
        double DealAmount { get; }
        double DealBalance { get; }
        int DealTime { get; }
        double TotalFee { get; }
        int OperatorNo { get; }
        /// <summary>
        /// SpotRealdealCacheTable.Get5 matches on this field to list an instruction's deals.
        /// </summary>
        int InsId { get; }
        int TradeInterfaceType { get; }
    }
}
