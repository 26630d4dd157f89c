namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: an organisation's internal rating (机构内部评级), by OrganizationId, AppraiseType.</summary>
    public class OrganAppraiseInnerCacheTable : CacheTable<IOrganAppraiseInnerCache, OrganAppraiseInnerCache>
    {
        public OrganAppraiseInnerCacheTable()
            : base(r => new object[] { r.OrganizationId, r.AppraiseType })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IOrganAppraiseInnerCache GetPK(int organizationId, int appraiseType)
        {
            return GetByKey(organizationId, appraiseType);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IOrganAppraiseInnerCache GetPK(int organizationId, int appraiseType, bool queryServer)
        {
            return GetByKey(organizationId, appraiseType);
        }
    }
}
