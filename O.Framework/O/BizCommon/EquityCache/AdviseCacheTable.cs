using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached investment advices, by advice id.</summary>
    public class AdviseCacheTable : CacheTable<IAdviseCache, AdviseCache>, IAdviseCacheTable
    {
        public AdviseCacheTable()
            : base(o => (object)o.AdviseId, () => new AdviseCache())
        {
        }

        public IAdviseCache GetPK(int adviseId)
        {
            return Get(adviseId);
        }

        /// <summary>The advices are loaded whole from the server, so one the cache lacks has no more to ask.</summary>
        public IAdviseCache GetPK(int adviseId, bool queryServer)
        {
            return Get(adviseId);
        }
    }
}
