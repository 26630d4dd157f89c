using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A holding of an asset unit in a security (现货持仓) in the client cache, with its cost. A new record with no key is the empty record.</summary>
    public class SpotPositionCache : ISpotPositionCache
    {
        public SpotPositionCache()
        {
            ReportCode = "";
        }

        public int FundId { get; set; }
        public int AssetId { get; set; }
        public int CombiId { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public double CurrentAmount { get; set; }
        public double EnableAmount { get; set; }
        public double OriginalRealCost { get; set; }
        public double OriginalInterestCost { get; set; }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
