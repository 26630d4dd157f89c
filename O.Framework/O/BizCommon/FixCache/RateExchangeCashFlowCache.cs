/*
 * One cached swap cash flow, with public setters behind IRateExchangeCashFlowCache.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a cash flow of an interest-rate swap (利率互换现金流).</summary>
    public class RateExchangeCashFlowCache : CacheRecord, IRateExchangeCashFlowCache
    {
        /// <summary>
        /// DealNo and SerialNo form the table's key, and the table's Get1 returns every cash flow
        /// whose DealNo matches, across all serial numbers.
        /// </summary>
        public int DealNo { get; set; }
        public int SerialNo { get; set; }
        public char DeliverStatus { get; set; }
        public double IrsConfirmBalance { get; set; }
        public double IrsForecastBalance { get; set; }
        public int OperateDate { get; set; }
        public char RateexchangeType { get; set; }
        public int RealdealSerialNo { get; set; }
        public int SettleDate { get; set; }
    }
}
