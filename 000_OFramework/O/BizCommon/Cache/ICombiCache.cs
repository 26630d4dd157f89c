namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: a combination (组合).</summary>
    public interface ICombiCache : ICachePersistent
    {
        int CombiId { get; }
    }
}
