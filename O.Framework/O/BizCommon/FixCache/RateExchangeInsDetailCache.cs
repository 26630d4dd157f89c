/*
 * One cached swap instruction's terms, stored by RateExchangeInsDetailCacheTable under InsId and
 * read through IRateExchangeInsDetailCache, whose members it matches one for one. To the
 * deal-detail terms it adds the instruction's fund, asset, combination, market, batch serial and
 * EntrustDirection. RefreshAccessTime is not declared here, so the inherited CacheRecord member
 * serves the interface.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: an interest-rate swap instruction's terms (利率互换指令明细).</summary>
    public class RateExchangeInsDetailCache : CacheRecord, IRateExchangeInsDetailCache
    {
        /// <summary>
        /// Sole input to the table's key; AssetId, FundId, MarketNo and the rest play no part in
        /// lookups.
        /// </summary>
        public int InsId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int EntrustDirection { get; set; }
        public int ExpireDate { get; set; }
        public int FundId { get; set; }
        public int InsBatchSerialNo { get; set; }
        public int IrsFirstBeginDate { get; set; }
        public string IrsLimitTime { get; set; }
        public string IrsOwnerPayPeriod { get; set; }
        public string IrsOwnerRatePeriod { get; set; }
        public string IrsRivalPayPeriod { get; set; }
        public string IrsRivalRatePeriod { get; set; }
        public int MarketNo { get; set; }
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
        public char RivalCalcDaysType { get; set; }
        public char RivalCalcMethod { get; set; }
        public char RivalDaytype { get; set; }
        public int RivalFirstPayDate { get; set; }
        public int RivalFirstRateDate { get; set; }
        public char RivalPayDateType { get; set; }
        public double RivalRate { get; set; }
        public char RivalRateType { get; set; }
    }
}
