namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: an entrust direction (委托方向).</summary>
    public interface IEntrustDirectionDefineCache : ICachePersistent
    {
        int EntrustDirection { get; }
    }
}
