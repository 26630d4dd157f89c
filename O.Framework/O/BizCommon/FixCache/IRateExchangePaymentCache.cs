/*
 * Read-only view of one cached swap payment, looked up by DealNo and SerialNo in
 * RateExchangePaymentCacheTable, with RateExchangePaymentCache supplying public setters. Unlike
 * the deal and instruction views, it has no RefreshAccessTime member.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a payment of an interest-rate swap (利率互换收付).</summary>
    public interface IRateExchangePaymentCache : ICachePersistent
    {
        int DealNo { get; }
        int SerialNo { get; }
        double BasicRate { get; }
        int CalcData { get; }
        int EndDate { get; }
        double IrsRateTime { get; }
        int NextCalDate { get; }
        char OwnerCalcMethod { get; }
        char RateexchangeType { get; }
        int RealdealSerialNo { get; }
        int SettleDate { get; }
        double YearRate { get; }
    }
}
