namespace O.BizCommon.Cache
{
    /// <summary>A cached record: an entrust direction (委托方向).</summary>
    public class EntrustDirectionDefineCache : CacheRecord, IEntrustDirectionDefineCache
    {
        public int EntrustDirection { get; set; }
        public string EntrustDirectionName { get; set; }
    }
}
