namespace O.BizCommon.Cache
{
    /// <summary>The cached combis, as loaded from the server.</summary>
    public class CombiCacheTable : CacheTable<ICombiCache>, ICombiCacheTable
    {
        public ICombiCache GetPK(int combiId)
        {
            return Find(o => o.CombiId == combiId) ?? new CombiCache();
        }

        /// <summary>Every record is loaded at sign-in, so one the cache lacks has no more to ask.</summary>
        public ICombiCache GetPK(int combiId, bool queryServer)
        {
            return GetPK(combiId);
        }
    }
}
