namespace O.BizCommon.Cache
{
    /// <summary>The cached combis.</summary>
    public class CombiCacheTable : CacheTable<ICombiCache>
    {
        public CombiCacheTable()
            : base(() => new CombiCache())
        {
        }

        /// <summary>
        /// A combi by its number, or the empty record. queryServer: whether one the cache lacks may be asked of the
        /// server; every record is loaded at sign-in, so there is no more to ask.
        /// </summary>
        public ICombiCache GetPK(int combiId, bool queryServer = false)
        {
            return FindOrEmpty(p => p.CombiId == combiId);
        }
    }
}
