/*
 * Holds one pledged bond of a downstream deal for BankMarginBondsCacheTable, keyed on DealNo,
 * MarketNo and ReportCode together, so one deal can own several bonds.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a bond pledged by a downstream deal (下行质押券).</summary>
    public class BankMarginBondsCache : CacheRecord, IBankMarginBondsCache
    {
        /// <summary>
        /// A string key part, of the same type as BankSelfDealCache.DealNo.
        /// </summary>
        public string DealNo { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public double ConversionRatio { get; set; }
        public double CurrentFaceBalance { get; set; }
        public int DealSerialNo { get; set; }
        public int FundId { get; set; }
        public string StockName { get; set; }
    }
}
