namespace O.BizCommon.Cache
{
    /// <summary>The cached investment combinations (投资组合), by combination id (null where there is none).</summary>
    public class CombiCacheTable : CacheTable<ICombiCache, ICombiCache>, ICombiCacheTable
    {
        public CombiCacheTable()
            : base(o => (object)o.CombiId, null)
        {
        }

        public ICombiCache GetPK(int combiId)
        {
            return Get(combiId);
        }

        public ICombiCache GetPK(int combiId, bool queryServer)
        {
            return Get(combiId);
        }
    }
}
