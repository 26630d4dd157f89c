namespace O.BizCommon.Cache
{
    /// <summary>An entry of a data dictionary (数据字典) in the client cache: the name of a code in a dictionary.</summary>
    public interface IDictionaryCache : ICachePersistent
    {
        int DictionaryNo { get; }
        string ItemCode { get; }
        string SubDicName { get; }
    }
}
