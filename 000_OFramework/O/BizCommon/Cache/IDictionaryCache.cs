namespace O.BizCommon.Cache
{
    /// <summary>An item of a data dictionary: its number (DicNo), key and name, in the client cache.</summary>
    public interface IDictionaryCache : ICachePersistent
    {
        int DicNo { get; }
        string ItemKey { get; }
        string SubDicName { get; }
    }
}
