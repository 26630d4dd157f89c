using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached investment advices, as loaded from the server.</summary>
    public class AdviseCacheTable : CacheTable<IAdviseCache>, IAdviseCacheTable
    {
        public IAdviseCache GetPK(int adviseId)
        {
            return Find(o => o.AdviseId == adviseId) ?? new AdviseCache();
        }

        /// <summary>The advices are loaded whole from the server, so one the cache lacks has no more to ask.</summary>
        public IAdviseCache GetPK(int adviseId, bool queryServer)
        {
            return GetPK(adviseId);
        }
    }
}
