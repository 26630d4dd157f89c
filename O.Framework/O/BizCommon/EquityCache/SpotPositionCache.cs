/*
 * Holds one spot holding. SpotPositionCacheTable keys it by combination, market, code, invest type
 * and position type.
 */
namespace O.BizCommon.EquityCache
{
    /// <summary>A cached spot holding.</summary>
    public class SpotPositionCache : ISpotPositionCache
    {
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public char InvestType { get; set; }
        public char PositionType { get; set; }
        public double CurrentAmount { get; set; }
        public double EnableAmount { get; set; }
        public string AssetType { get; set; }
        public double OriginalRealCost { get; set; }
        public double OriginalInterestCost { get; set; }

        /// <summary>
        /// Whether the row is empty depends on ReportCode being null or empty. A bare new instance
        /// leaves ReportCode null, so it counts as empty.
        /// </summary>
        public bool IsNull()
        {
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
