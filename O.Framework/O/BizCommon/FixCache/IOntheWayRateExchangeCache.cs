/*
 * Read-only view of an interest-rate swap deal still in force. Each side's terms are held as
 * mirrored Owner and Rival fields: rate, rate type, calc method, day codes, pay-date type, and
 * first pay and rate dates. DealNo is an int here, the same type as in IRateExchangeCashFlowCache,
 * whose records add a SerialNo for each cash flow. Most of its properties also appear in
 * IRateExchangeContraDetailCache.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: an interest-rate swap deal in force (在途利率互换).</summary>
    public interface IOntheWayRateExchangeCache : ICachePersistent
    {
        /// <summary>
        /// An int, unlike the string DealNo of the downstream-deal records.
        /// </summary>
        int DealNo { get; }
        int AssetId { get; }
        int BusinessDate { get; }
        int CombiId { get; }
        int CompanyId { get; }
        int ConfirmDate { get; }
        int ExpireDate { get; }
        int FundId { get; }
        int InsBatchSerialNo { get; }
        int InsId { get; }
        char IrsContraStatus { get; }
        int IrsFirstBeginDate { get; }
        string IrsLimitTime { get; }
        double IrsOriginalBalance { get; }
        string IrsOwnerPayPeriod { get; }
        string IrsOwnerRatePeriod { get; }
        /// <summary>
        /// IrsPayInterest and IrsReceiveInterest appear here, but not in
        /// IRateExchangeContraDetailCache.
        /// </summary>
        double IrsPayInterest { get; }
        double IrsReceiveInterest { get; }
        string IrsRivalPayPeriod { get; }
        string IrsRivalRatePeriod { get; }
        int NextCalDate { get; }
        double NotionalPrincipalBalance { get; }
        char OwnerCalcDaysType { get; }
        char OwnerCalcMethod { get; }
        char OwnerDaytype { get; }
        int OwnerFirstPayDate { get; }
        int OwnerFirstRateDate { get; }
        char OwnerPayDateType { get; }
        double OwnerRate { get; }
        char OwnerRateType { get; }
        char RateexchangeType { get; }
        int RealdealSerialNo { get; }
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
