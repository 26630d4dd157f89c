namespace O.BizCommon.Cache
{
    /// <summary>A cached dictionary; the empty record answers lookups that find nothing.</summary>
    public class DictionaryCache : IDictionaryCache
    {
        public DictionaryCache()
        {
            ItemKey = "";
            SubDicName = "";
        }

        public int DicNo { get; set; }
        public string ItemKey { get; set; }
        public string SubDicName { get; set; }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(ItemKey);
        }
    }
}
