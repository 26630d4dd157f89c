namespace O.BizCommon.Cache
{
    /// <summary>The cached dictionary items.</summary>
    public class DictionaryCacheTable : CacheTable<IDictionaryCache>
    {
        public DictionaryCacheTable()
            : base(() => new DictionaryCache())
        {
        }

        /// <summary>
        /// The item of a dictionary by its key, or the empty record. queryServer: whether one the cache lacks may be asked of the
        /// server; every record is loaded at sign-in, so there is no more to ask.
        /// </summary>
        public IDictionaryCache GetPK(int dicNo, string itemKey, bool queryServer = false)
        {
            return FindOrEmpty(p => p.DicNo == dicNo && p.ItemKey == itemKey);
        }
    }
}
