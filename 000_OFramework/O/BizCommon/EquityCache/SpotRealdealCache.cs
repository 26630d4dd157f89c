namespace O.BizCommon.EquityCache
{
    /// <summary>A cached record (see ISpotRealdealCache); the empty record answers lookups that find nothing.</summary>
    public class SpotRealdealCache : ISpotRealdealCache
    {
        public SpotRealdealCache()
        {
            ReportCode = "";
        }

        public int InsId { get; set; }
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public double DealPrice { get; set; }
        public double DealAmount { get; set; }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
