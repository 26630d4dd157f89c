/*
 * One cached swap deal in force, held by OntheWayRateExchangeCacheTable and found there by DealNo
 * alone. It carries the deal's Owner and Rival leg terms under the same names as the deal-detail
 * record. It also carries the instruction link (InsId, InsBatchSerialNo), the holding (fund,
 * asset, combination), dates, balances and interest figures. Every property is a public
 * auto-property with no checks, so any assigned value is kept as given.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: an interest-rate swap deal in force (在途利率互换).</summary>
    public class OntheWayRateExchangeCache : CacheRecord, IOntheWayRateExchangeCache
    {
        /// <summary>
        /// The table's key function reads only this property, so GetPK(dealNo) matches on it and
        /// nothing else.
        /// </summary>
        public int DealNo { get; set; }
        public int AssetId { get; set; }
        public int BusinessDate { get; set; }
        public int CombiId { get; set; }
        public int CompanyId { get; set; }
        public int ConfirmDate { get; set; }
        public int ExpireDate { get; set; }
        public int FundId { get; set; }
        public int InsBatchSerialNo { get; set; }
        public int InsId { get; set; }
        public char IrsContraStatus { get; set; }
        public int IrsFirstBeginDate { get; set; }
        public string IrsLimitTime { get; set; }
        public double IrsOriginalBalance { get; set; }
        public string IrsOwnerPayPeriod { get; set; }
        public string IrsOwnerRatePeriod { get; set; }
        public double IrsPayInterest { get; set; }
        public double IrsReceiveInterest { get; set; }
        public string IrsRivalPayPeriod { get; set; }
        public string IrsRivalRatePeriod { get; set; }
        public int NextCalDate { get; set; }
        public double NotionalPrincipalBalance { get; set; }
        public char OwnerCalcDaysType { get; set; }
        public char OwnerCalcMethod { get; set; }
        public char OwnerDaytype { get; set; }
        public int OwnerFirstPayDate { get; set; }
        public int OwnerFirstRateDate { get; set; }
        public char OwnerPayDateType { get; set; }
        public double OwnerRate { get; set; }
        public char OwnerRateType { get; set; }
        public char RateexchangeType { get; set; }
        /// <summary>
        /// Not part of this record's table key; a property of this name is the key of
        /// RateExchangeContraDetailCacheTable instead.
        /// </summary>
        public int RealdealSerialNo { get; set; }
        public char RivalCalcDaysType { get; set; }
        public char RivalCalcMethod { get; set; }
        public char RivalDaytype { get; set; }
        public int RivalFirstPayDate { get; set; }
        public int RivalFirstRateDate { get; set; }
        public char RivalPayDateType { get; set; }
        public double RivalRate { get; set; }
        public char RivalRateType { get; set; }
        public int TradeRivalNo { get; set; }
    }
}
