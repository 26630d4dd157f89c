/*
 * One cached swap payment, stored by RateExchangePaymentCacheTable and read through
 * IRateExchangePaymentCache, whose members it matches one for one.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a payment of an interest-rate swap (利率互换收付).</summary>
    public class RateExchangePaymentCache : CacheRecord, IRateExchangePaymentCache
    {
        /// <summary>
        /// DealNo and SerialNo together form the table's key, so one deal can hold several payments
        /// that differ only in SerialNo.
        /// </summary>
        public int DealNo { get; set; }
        public int SerialNo { get; set; }
        public double BasicRate { get; set; }
        public int CalcData { get; set; }
        public int EndDate { get; set; }
        public double IrsRateTime { get; set; }
        public int NextCalDate { get; set; }
        public char OwnerCalcMethod { get; set; }
        public char RateexchangeType { get; set; }
        public int RealdealSerialNo { get; set; }
        public int SettleDate { get; set; }
        public double YearRate { get; set; }
    }
}
