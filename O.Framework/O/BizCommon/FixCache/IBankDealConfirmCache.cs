/*
 * Read-only view of a confirmed inter-bank deal, which BankDealConfirmCacheTable keys on
 * RealdealSerialNo alone. It carries InsId and InsBatchSerialNo, fields also found in
 * IBankInsCache. Its RealdealSerialNo shares name and type with fields of IPledgedBondTradeCache,
 * IOntheWayRateExchangeCache and IRateExchangeContraDetailCache. Dates are held as int values and
 * flags as char codes.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a confirmed inter-bank deal (银行间成交确认).</summary>
    public interface IBankDealConfirmCache : ICachePersistent
    {
        /// <summary>
        /// The only key of BankDealConfirmCacheTable; GetPK(realdealSerialNo) matches on this int
        /// alone.
        /// </summary>
        int RealdealSerialNo { get; }
        int AssetId { get; }
        char BankDealSource { get; }
        int BusinessDate { get; }
        int ClearSpeed { get; }
        int CombiId { get; }
        int CompanyId { get; }
        int ContactId { get; }
        double DealAmount { get; }
        double DealBalance { get; }
        int EntrustDirection { get; }
        double ExpireFullPrice { get; }
        double ExpireInterest { get; }
        double ExpireNetPrice { get; }
        double ExpireSettleBalance { get; }
        int ExpireSettleDate { get; }
        char ExpireSettleType { get; }
        double FaceBalance { get; }
        char FeeDealType { get; }
        double FeeSx { get; }
        int FirstSettleDate { get; }
        char FirstSettleType { get; }
        double FirstYieldRate { get; }
        double FullPrice { get; }
        int FundId { get; }
        double HgDays { get; }
        double HgRate { get; }
        int InsBatchSerialNo { get; }
        /// <summary>
        /// Same name and type as the key of BankInsCacheTable.
        /// </summary>
        int InsId { get; }
        double Intr { get; }
        int MarketNo { get; }
        double MatureYield { get; }
        double NetPrice { get; }
        int PaymentDate { get; }
        string Remark { get; }
        string ReportCode { get; }
        char RollbackStatus { get; }
        double TotalFee { get; }
        int TradeInterfaceType { get; }
        int TradeRivalNo { get; }
        int UseDays { get; }
    }
}
