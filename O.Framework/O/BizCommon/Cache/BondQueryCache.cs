/*
 * Holds one bond's properties as a cache record made of plain get/set properties. IsNull() and
 * AccessTime come from CacheRecord, and BondQueryCacheTable keys the records by MarketNo with
 * ReportCode.
 */
namespace O.BizCommon.Cache
{
    /// <summary>A cached record: a bond's properties (债券属性).</summary>
    public class BondQueryCache : CacheRecord, IBondQueryCache
    {
        /// <summary>
        /// MarketNo and ReportCode together form the key that BondQueryCacheTable builds for each
        /// record and looks up in GetPK.
        /// </summary>
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        /// <summary>
        /// On the empty record that a failed lookup returns, these values describe no bond, so
        /// check IsNull() before reading them.
        /// </summary>
        public double BasicRate { get; set; }
        public char BasicRateType { get; set; }
        public double BondInterest { get; set; }
        public double BpCeiling { get; set; }
        public double BpFloor { get; set; }
        public int ChangeBeginDate { get; set; }
        public int ChangeEndDate { get; set; }
        public double FaceValue { get; set; }
        public char InterestPayFreq { get; set; }
        public char InterestRateType { get; set; }
        public int InvestorOperationDate { get; set; }
        public double InvestorOperationPrice { get; set; }
        public char InvestorOperationType { get; set; }
        public double LeftTerm { get; set; }
        public int MaturityDate { get; set; }
        public char PayInterestType { get; set; }
        public int PublisherOperationDate { get; set; }
        public double PublisherOperationPrice { get; set; }
        public char PublisherOperationType { get; set; }
        public char Trustee { get; set; }
        public double ValuateConvexity { get; set; }
        public double ValuateDuration { get; set; }
        public double ValuatePointValue { get; set; }
        public int ValuateWaitingPeriod { get; set; }
        public double ValuateYieldRate { get; set; }
        public int ValueDate { get; set; }
        public double YearRate { get; set; }
        public int ZqhsBegindate { get; set; }
        /// <summary>
        /// Dates throughout are ints, and the type and flag fields are single chars whose codes
        /// this class does not interpret.
        /// </summary>
        public int ZqhsEnddate { get; set; }
    }
}
