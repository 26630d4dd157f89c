namespace O.EquityCommon
{
    /// <summary>
    /// A detail record of an equity tree list over two caches: the parent record (e.g. the instruction)
    /// and the child record (e.g. one of its stocks). SetValue works out the shown values from them.
    /// </summary>
    public abstract class DetailCacheTreeModelForEquity<TChild, TParent> : ITreeModelForEquity
        where TChild : class
        where TParent : class
    {
        public TParent CacheItem { get; set; }
        public TChild ChildCacheItem { get; set; }

        public abstract string PrimaryKey { get; }
        public abstract string ParentKey { get; }

        public abstract void SetValue();
    }
}
