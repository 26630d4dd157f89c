namespace O.BizCommon.EquityCache
{
    /// <summary>A cached record (see ISpotPositionCache); the empty record answers lookups that find nothing.</summary>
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
        public double EnableAmount { get; set; }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
