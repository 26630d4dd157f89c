/*
 * One cached inter-bank holding of a combination, implementing IOutBankPositionCache with settable
 * properties.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a combination's inter-bank holding (银行间持仓).</summary>
    public class OutBankPositionCache : CacheRecord, IOutBankPositionCache
    {
        /// <summary>
        /// CombiId through MarketNo form OutBankPositionCacheTable's five-part key, in this order;
        /// AssetId, FundId and the amounts are not part of it.
        /// </summary>
        public int CombiId { get; set; }
        public char InvestType { get; set; }
        public char PositionType { get; set; }
        public string ReportCode { get; set; }
        public int MarketNo { get; set; }
        public int AssetId { get; set; }
        public double BuyAmount { get; set; }
        public double CurrentAmount { get; set; }
        public int FundId { get; set; }
        public double OriginalRealCost { get; set; }
        public double PretradeAmount { get; set; }
        public double SaleAmount { get; set; }
    }
}
