/*
 * Read-only view of one reversal against an interest-rate swap. It repeats the swap terms of
 * IOntheWayRateExchangeCache, with the same mirrored Owner and Rival fields. It adds the
 * reversal's own figures: IrsContrabalance, IrsContraRemainBalance, IrsContraRivalid, CompactId
 * and MortgageDate. It has no DealNo; RealdealSerialNo, listed first, shares name and type with
 * the key of BankDealConfirmCacheTable.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a reversal of an interest-rate swap (利率互换冲销明细).</summary>
    public interface IRateExchangeContraDetailCache : ICachePersistent
    {
        /// <summary>
        /// Also present in IOntheWayRateExchangeCache and IRateExchangeCashFlowCache, making it the
        /// one field shared by all three swap records.
        /// </summary>
        int RealdealSerialNo { get; }
        int AssetId { get; }
        int BusinessDate { get; }
        int CombiId { get; }
        string CompactId { get; }
        int CompanyId { get; }
        int ConfirmDate { get; }
        int ExpireDate { get; }
        int FundId { get; }
        int InsBatchSerialNo { get; }
        int InsId { get; }
        /// <summary>
        /// Sits beside IrsContrabalance and IrsOriginalBalance. All three are doubles, so sums or
        /// differences between them carry floating-point rounding.
        /// </summary>
        double IrsContraRemainBalance { get; }
        int IrsContraRivalid { get; }
        char IrsContraStatus { get; }
        double IrsContrabalance { get; }
        int IrsFirstBeginDate { get; }
        string IrsLimitTime { get; }
        double IrsOriginalBalance { get; }
        string IrsOwnerPayPeriod { get; }
        string IrsOwnerRatePeriod { get; }
        string IrsRivalPayPeriod { get; }
        string IrsRivalRatePeriod { get; }
        int MortgageDate { get; }
        int NextCalDate { get; }
        char OwnerCalcDaysType { get; }
        char OwnerCalcMethod { get; }
        char OwnerDaytype { get; }
        int OwnerFirstPayDate { get; }
        int OwnerFirstRateDate { get; }
        char OwnerPayDateType { get; }
        double OwnerRate { get; }
        char OwnerRateType { get; }
        char RateexchangeType { get; }
        char RivalCalcDaysType { get; }
        char RivalCalcMethod { get; }
        char RivalDaytype { get; }
        int RivalFirstPayDate { get; }
        int RivalFirstRateDate { get; }
        char RivalPayDateType { get; }
        double RivalRate { get; }
        char RivalRateType { get; }
        int TradeRivalNo { get; }
    }
}
