namespace O.BizCommon.Cache
{
    /// <summary>A cached dictionary item; a new DictionaryCache with no DicId is the empty record.</summary>
    public class DictionaryCache : IDictionaryCache
    {
        public DictionaryCache()
        {
            ItemCode = "";
            SubDicName = "";
        }

        public int DicId { get; set; }
        public string ItemCode { get; set; }
        public string SubDicName { get; set; }

        public bool IsNull()
        {
            return DicId == 0;
        }
    }
}
