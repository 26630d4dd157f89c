namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: a dictionary entry (数据字典).</summary>
    public interface IDictionaryCache : ICachePersistent
    {
        int DictionaryId { get; }
        string SubDicKey { get; }
        string SubDicName { get; }
    }
}
