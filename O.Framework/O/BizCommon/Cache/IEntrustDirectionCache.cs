namespace O.BizCommon.Cache
{
    /// <summary>An order direction (委托方向) and its name.</summary>
    public interface IEntrustDirectionCache : ICachePersistent
    {
        int EntrustDirection { get; }
        string EntrustDirectionName { get; }
    }
}
