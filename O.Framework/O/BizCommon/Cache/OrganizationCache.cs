namespace O.BizCommon.Cache
{
    /// <summary>A cached record: an organisation (发行人/机构).</summary>
    public class OrganizationCache : CacheRecord, IOrganizationCache
    {
        public int OrganizationId { get; set; }
        public string OrgName { get; set; }
    }
}
