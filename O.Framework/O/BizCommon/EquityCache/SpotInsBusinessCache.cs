/*
 * Holds one row of spot instruction business settings. SpotInsBusinessCacheTable keys it by
 * market, platform, kind and direction, joined with '|'.
 */
namespace O.BizCommon.EquityCache
{
    /// <summary>A cached spot instruction business.</summary>
    public class SpotInsBusinessCache : ISpotInsBusinessCache
    {
        public int MarketNo { get; set; }
        public int TradePlatform { get; set; }
        public int StockType { get; set; }
        public int EntrustDirection { get; set; }
        public bool SupportRedirect { get; set; }
        public bool SupportUnlimitedPrice { get; set; }
        /// <summary>
        /// None of the string properties has an initializer, so on a bare new instance they start
        /// as null.
        /// </summary>
        public string UnlimitedPricePrice { get; set; }
        public string BalanceCalcMode { get; set; }
        public string TargetTypeList { get; set; }
        public int DefaultTargetType { get; set; }
        public bool SupportMultiFund { get; set; }
        public string AllocStrategyList { get; set; }

        /// <summary>
        /// Only MarketNo decides whether the row is empty, so a row with market 0 reads as empty
        /// whatever its other fields hold.
        /// </summary>
        public bool IsNull()
        {
            return MarketNo == 0;
        }
    }
}
