/*
 * One cached bond pledged under an instruction, with public setters behind IPledgedBondInsCache.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a bond pledged by an instruction (指令质押券).</summary>
    public class PledgedBondInsCache : CacheRecord, IPledgedBondInsCache
    {
        /// <summary>
        /// InsId, MarketNo and ReportCode form PledgedBondInsCacheTable's key, in this order.
        /// </summary>
        public int InsId { get; set; }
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
