/*
 * Holds one row of spot order business settings. SpotCommBusinessCacheTable keys it by market,
 * platform, kind and direction, and a market number of zero marks the empty record.
 */
namespace O.BizCommon.EquityCache
{
    /// <summary>A cached spot order business.</summary>
    public class SpotCommBusinessCache : ISpotCommBusinessCache
    {
        public int MarketNo { get; set; }
        public int TradePlatform { get; set; }
        public int StockType { get; set; }
        public int EntrustDirection { get; set; }
        public bool ShowPriceInput { get; set; }
        public int OddShareControl { get; set; }
        public int MinVolume { get; set; }
        public double PriceInterval { get; set; }
        public int EnabledInfoMode { get; set; }
        public int MultiReportMode { get; set; }
        public bool SupportCancel { get; set; }
        /// <summary>
        /// None of the string properties has an initializer, so on a bare new instance they start
        /// as null, not as empty strings.
        /// </summary>
        public string PriceInputCaption { get; set; }
        public string QuantityUnit { get; set; }
        public string AssetStrategyList { get; set; }
        public string CombiStrategyList { get; set; }
        public string StrategyAssetStrategyList { get; set; }
        public string StrategyCombiStrategyList { get; set; }
        public string ForeColor { get; set; }

        /// <summary>
        /// Only MarketNo is checked. A row with market 0 counts as empty whatever its platform,
        /// kind or direction hold, even though all four are part of the table key.
        /// </summary>
        public bool IsNull()
        {
            return MarketNo == 0;
        }
    }
}
