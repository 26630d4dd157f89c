namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: an organisation (发行人/机构), by OrganizationId.</summary>
    public class OrganizationCacheTable : CacheTable<IOrganizationCache, OrganizationCache>
    {
        public OrganizationCacheTable()
            : base(r => new object[] { r.OrganizationId })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IOrganizationCache GetPK(int organizationId)
        {
            return GetByKey(organizationId);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IOrganizationCache GetPK(int organizationId, bool queryServer)
        {
            return GetByKey(organizationId);
        }
    }
}
