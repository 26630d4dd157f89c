/*
 * Read-only view of a swap instruction's cached terms, looked up by InsId in
 * RateExchangeInsDetailCacheTable. It repeats every member of IRateExchangeDealDetailCache except
 * DealNo. It adds the instruction's own fields: asset, combination, fund, market, batch serial and
 * EntrustDirection. RateExchangeInsDetailCache implements it with public setters, so code holding
 * only this interface reads the terms but cannot change them.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: an interest-rate swap instruction's terms (利率互换指令明细).</summary>
    public interface IRateExchangeInsDetailCache : ICachePersistent
    {
        int InsId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int EntrustDirection { get; }
        int ExpireDate { get; }
        int FundId { get; }
        int InsBatchSerialNo { get; }
        int IrsFirstBeginDate { get; }
        string IrsLimitTime { get; }
        string IrsOwnerPayPeriod { get; }
        string IrsOwnerRatePeriod { get; }
        string IrsRivalPayPeriod { get; }
        string IrsRivalRatePeriod { get; }
        int MarketNo { get; }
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
        void RefreshAccessTime();
        char RivalCalcDaysType { get; }
        char RivalCalcMethod { get; }
        char RivalDaytype { get; }
        int RivalFirstPayDate { get; }
        int RivalFirstRateDate { get; }
        char RivalPayDateType { get; }
        double RivalRate { get; }
        char RivalRateType { get; }
    }
}
