namespace O.BizCommon.Cache
{
    /// <summary>A cached record: an organisation's internal rating (机构内部评级).</summary>
    public class OrganAppraiseInnerCache : CacheRecord, IOrganAppraiseInnerCache
    {
        public int OrganizationId { get; set; }
        public int AppraiseType { get; set; }
        public string OverallAppraise { get; set; }
    }
}
