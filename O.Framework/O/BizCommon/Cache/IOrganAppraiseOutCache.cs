namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: an organisation's external rating (机构外部评级).</summary>
    public interface IOrganAppraiseOutCache : ICachePersistent
    {
        int OrganizationId { get; }
        int AppraiseType { get; }
        int OrgId { get; }
        string OverallAppraise { get; }
    }
}
