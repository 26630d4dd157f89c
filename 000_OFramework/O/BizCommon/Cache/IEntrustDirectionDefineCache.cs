namespace O.BizCommon.Cache
{
    /// <summary>An order direction (委托方向) and its name.</summary>
    public interface IEntrustDirectionDefineCache : ICachePersistent
    {
        int EntrustDirection { get; }
        string EntrustDirectionName { get; }
    }
}
