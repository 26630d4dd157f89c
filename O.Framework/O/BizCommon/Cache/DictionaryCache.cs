namespace O.BizCommon.Cache
{
    /// <summary>A cached dictionary item; one with no DictionaryNo is the empty record.</summary>
    public class DictionaryCache : IDictionaryCache
    {
        public int DictionaryNo { get; set; }
        public string SubNo { get; set; }
        public string SubDicName { get; set; }

        public bool IsNull()
        {
            return DictionaryNo == 0;
        }
    }
}
