namespace O.BizCommon.Cache
{
    /// <summary>The cached investment combinations (投资组合), by combination id (an empty record, IsNull, where there is none).</summary>
    public class CombiCacheTable : CacheTable<ICombiCache, CombiCache>, ICombiCacheTable
    {
        public CombiCacheTable()
            : base(r => new object[] { r.CombiId })
        {
        }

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
