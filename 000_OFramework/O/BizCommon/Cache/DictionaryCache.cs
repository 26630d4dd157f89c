namespace O.BizCommon.Cache
{
    /// <summary>A cached record: a dictionary entry (数据字典).</summary>
    public class DictionaryCache : CacheRecord, IDictionaryCache
    {
        public int DictionaryId { get; set; }
        public string SubDicKey { get; set; }
        public string SubDicName { get; set; }
    }
}
