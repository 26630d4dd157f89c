namespace O.BizCommon.Cache
{
    /// <summary>An entrust direction (委托方向) and its name in the client cache.</summary>
    public interface IEntrustDirectionDefineCache : ICachePersistent
    {
        int EntrustDirection { get; }
        string EntrustDirectionName { get; }
    }
}
