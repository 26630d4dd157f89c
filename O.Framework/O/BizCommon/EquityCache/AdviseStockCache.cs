/*
 * Holds one stock line of an investment advice, with settable fields behind the read-only
 * IAdviseStockCache view. AdviseStockCacheTable keys these rows by AdvSerialNo and groups them by
 * AdviseId.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A cached row of IAdviseStockCache; a new AdviseStockCache with no AdviseId is the empty record.</summary>
    public class AdviseStockCache : IAdviseStockCache
    {
        public AdviseStockCache()
        {
            // ReportCode starts as "" so an empty record yields a blank code rather than null.
            ReportCode = "";
        }

        public int AdvSerialNo { get; set; }
        public int AdviseId { get; set; }
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public int EntrustDirection { get; set; }
        public double EntrustPrice { get; set; }
        public double EntrustAmount { get; set; }
        public double EntrustBalance { get; set; }
        public int EntrustSerialNo { get; set; }

        /// <summary>
        /// Emptiness is tested on AdviseId, not on the AdvSerialNo the table keys by, so a row with
        /// a serial number but AdviseId 0 counts as empty.
        /// </summary>
        public bool IsNull()
        {
            return AdviseId == 0;
        }
    }
}
