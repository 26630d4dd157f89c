namespace O.BizCommon.Cache
{
    /// <summary>The cached records of: a dictionary entry (数据字典), by DictionaryId, SubDicKey.</summary>
    public class DictionaryCacheTable : CacheTable<IDictionaryCache, DictionaryCache>
    {
        public DictionaryCacheTable()
            : base(r => new object[] { r.DictionaryId, r.SubDicKey })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IDictionaryCache GetPK(int dictionaryId, string subDicKey)
        {
            return GetByKey(dictionaryId, subDicKey);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IDictionaryCache GetPK(int dictionaryId, string subDicKey, bool queryServer)
        {
            return GetByKey(dictionaryId, subDicKey);
        }
    }
}
