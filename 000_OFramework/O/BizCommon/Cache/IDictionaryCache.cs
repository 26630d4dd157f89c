namespace O.BizCommon.Cache
{
    /// <summary>A dictionary item (数据字典): the caption (SubDicName) of an item code of a dictionary in the client cache.</summary>
    public interface IDictionaryCache : ICachePersistent
    {
        int DicId { get; }
        string ItemCode { get; }
        string SubDicName { get; }
    }
}
