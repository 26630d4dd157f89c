namespace O.BizCommon.Cache
{
    /// <summary>A cached record: a bond's internal rating (债券内部评级).</summary>
    public class BondAppraiseInnerCache : CacheRecord, IBondAppraiseInnerCache
    {
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public string OverallAppraise { get; set; }
    }
}
