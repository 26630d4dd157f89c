/*
 * Gives the read-only view of a fixed-income or repo deal. FixedRealDealCache implements it, and
 * FixedRealDealCacheTable serves it keyed by RealdealSerialNo.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A confirmed fixed-income or repo deal (成交) in the client cache; ValidFlag '0' once rolled back.</summary>
    public interface IFixedRealDealCache : ICachePersistent
    {
        /// <summary>
        /// The table key; 0 marks the empty record.
        /// </summary>
        int RealdealSerialNo { get; }
        int InsId { get; }
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        int EntrustDirection { get; }
        double DealPrice { get; }
        double DealAmount { get; }
        double DealBalance { get; }
        /// <summary>
        /// DealNo is a separate string from the int RealdealSerialNo, and the table does not key or
        /// search by it.
        /// </summary>
        string DealNo { get; }
        int DealTime { get; }
        int OperatorNo { get; }
        int TradeInterfaceType { get; }
        char ValidFlag { get; }
        string StockholderId { get; }
        string ContractNo { get; }
        char HgcontinueFlag { get; }
        int ContactId { get; }
        string Linkman { get; }
        string PhoneNo { get; }
        string RivalSeat { get; }
        string EngagedNo { get; }
    }
}
