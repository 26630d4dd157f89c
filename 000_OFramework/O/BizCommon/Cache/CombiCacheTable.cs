namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: a combination (组合), by CombiId.</summary>
    public class CombiCacheTable : CacheTable<ICombiCache, CombiCache>, ICombiCacheTable
    {
        public CombiCacheTable()
            : base(r => new object[] { r.CombiId })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public ICombiCache GetPK(int combiId)
        {
            return GetByKey(combiId);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public ICombiCache GetPK(int combiId, bool queryServer)
        {
            return GetByKey(combiId);
        }
    }
}
