namespace O.BizCommon.Cache
{
    /// <summary>The cached operators.</summary>
    public class OperatorCacheTable : CacheTable<IOperatorCache>
    {
        public OperatorCacheTable()
            : base(() => new OperatorCache())
        {
        }

        /// <summary>
        /// An operator by number, or the empty record. queryServer: whether one the cache lacks may be asked of the
        /// server; every record is loaded at sign-in, so there is no more to ask.
        /// </summary>
        public IOperatorCache GetPK(int operatorNo, bool queryServer = false)
        {
            return FindOrEmpty(p => p.OperatorNo == operatorNo);
        }
    }
}
