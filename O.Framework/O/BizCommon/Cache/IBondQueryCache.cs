/*
 * Declares, with getters only, the properties a bond row in the client cache exposes, so a reader
 * using this interface cannot change a cached row through it. Dates are held as int, and several
 * kinds, such as rate, payment and operation types, are single char codes whose values are not
 * defined here.
 */
namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: a bond's properties (债券属性).</summary>
    public interface IBondQueryCache : ICachePersistent
    {
        /// <summary>
        /// MarketNo together with ReportCode names the instrument, the same pair the futures and
        /// ETF tables here build their keys from.
        /// </summary>
        int MarketNo { get; }
        string ReportCode { get; }
        double BasicRate { get; }
        char BasicRateType { get; }
        double BondInterest { get; }
        double BpCeiling { get; }
        double BpFloor { get; }
        int ChangeBeginDate { get; }
        int ChangeEndDate { get; }
        double FaceValue { get; }
        char InterestPayFreq { get; }
        char InterestRateType { get; }
        int InvestorOperationDate { get; }
        double InvestorOperationPrice { get; }
        char InvestorOperationType { get; }
        double LeftTerm { get; }
        int MaturityDate { get; }
        char PayInterestType { get; }
        int PublisherOperationDate { get; }
        double PublisherOperationPrice { get; }
        char PublisherOperationType { get; }
        char Trustee { get; }
        double ValuateConvexity { get; }
        double ValuateDuration { get; }
        double ValuatePointValue { get; }
        int ValuateWaitingPeriod { get; }
        double ValuateYieldRate { get; }
        int ValueDate { get; }
        double YearRate { get; }
        int ZqhsBegindate { get; }
        int ZqhsEnddate { get; }
    }
}
