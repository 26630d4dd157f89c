namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: an entrust direction (委托方向).</summary>
    public interface IEntrustDirectionCache : ICachePersistent
    {
        int EntrustDirection { get; }
        string EntrustDirectionName { get; }
    }
}
