namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: an organisation (发行人/机构).</summary>
    public interface IOrganizationCache : ICachePersistent
    {
        int OrganizationId { get; }
        string OrgName { get; }
    }
}
