namespace O.BizCommon.Cache
{
    /// <summary>An item of a data dictionary: the name (SubDicName) of a code (SubNo) in dictionary DictionaryNo.</summary>
    public interface IDictionaryCache : ICachePersistent
    {
        int DictionaryNo { get; }
        string SubNo { get; }
        string SubDicName { get; }
    }
}
