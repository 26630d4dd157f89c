namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: an organisation's internal rating (机构内部评级).</summary>
    public interface IOrganAppraiseInnerCache : ICachePersistent
    {
        int OrganizationId { get; }
        int AppraiseType { get; }
        string OverallAppraise { get; }
    }
}
