namespace O.BizCommon.Cache
{
    /// <summary>An entry of a data dictionary (数据字典) in the client cache: the name of a code in a dictionary. A new record with no key is the empty record.</summary>
    public class DictionaryCache : IDictionaryCache
    {
        public DictionaryCache()
        {
            ItemCode = "";
            SubDicName = "";
        }

        public int DictionaryNo { get; set; }
        public string ItemCode { get; set; }
        public string SubDicName { get; set; }

        public bool IsNull()
        {
            return DictionaryNo == 0;
        }
    }
}
