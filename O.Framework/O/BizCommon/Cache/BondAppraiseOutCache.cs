namespace O.BizCommon.Cache
{
    /// <summary>A cached record: a bond's external rating by one agency (债券外部评级).</summary>
    public class BondAppraiseOutCache : CacheRecord, IBondAppraiseOutCache
    {
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public int AppraiseOrgan { get; set; }
        public int AppraiseOrgId { get; set; }
        public string OverallAppraise { get; set; }
    }
}
