namespace O.BizCommon.Cache
{
    /// <summary>A cached record: an organisation's external rating (机构外部评级).</summary>
    public class OrganAppraiseOutCache : CacheRecord, IOrganAppraiseOutCache
    {
        public int OrganizationId { get; set; }
        public int AppraiseType { get; set; }
        public int OrgId { get; set; }
        public string OverallAppraise { get; set; }
    }
}
