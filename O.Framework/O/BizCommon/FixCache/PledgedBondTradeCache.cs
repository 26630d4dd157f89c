/*
 * One cached bond pledged under a deal, with public setters behind IPledgedBondTradeCache.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a bond pledged by a deal (成交质押券).</summary>
    public class PledgedBondTradeCache : CacheRecord, IPledgedBondTradeCache
    {
        /// <summary>
        /// RealdealSerialNo, MarketNo and ReportCode form PledgedBondTradeCacheTable's key, in this
        /// order; the other fields are not part of it.
        /// </summary>
        public int RealdealSerialNo { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int FundId { get; set; }
        public double MortgageAmount { get; set; }
        public double MortgageRatio { get; set; }
        public char MortgageType { get; set; }
    }
}
