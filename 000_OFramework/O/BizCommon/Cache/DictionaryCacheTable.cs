namespace O.BizCommon.Cache
{
    /// <summary>The cached dictionaries, as loaded from the server.</summary>
    public class DictionaryCacheTable : CacheTable<IDictionaryCache>, IDictionaryCacheTable
    {
        public IDictionaryCache GetPK(int dicId, string itemCode)
        {
            return Find(o => o.DicId == dicId && o.ItemCode == itemCode) ?? new DictionaryCache();
        }

        /// <summary>Every dictionary is loaded at sign-in, so one item the cache lacks has no more to ask.</summary>
        public IDictionaryCache GetPK(int dicId, string itemCode, bool queryServer)
        {
            return GetPK(dicId, itemCode);
        }
    }
}
