namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: an organisation's external rating (机构外部评级), by OrganizationId, AppraiseType.</summary>
    public class OrganAppraiseOutCacheTable : CacheTable<IOrganAppraiseOutCache, OrganAppraiseOutCache>
    {
        public OrganAppraiseOutCacheTable()
            : base(r => new object[] { r.OrganizationId, r.AppraiseType })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IOrganAppraiseOutCache GetPK(int organizationId, int appraiseType)
        {
            return GetByKey(organizationId, appraiseType);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IOrganAppraiseOutCache GetPK(int organizationId, int appraiseType, bool queryServer)
        {
            return GetByKey(organizationId, appraiseType);
        }
    }
}
