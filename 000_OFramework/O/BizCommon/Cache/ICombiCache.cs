namespace O.BizCommon.Cache
{
    /// <summary>An investment combi (组合) of an asset unit in the client cache.</summary>
    public interface ICombiCache : ICachePersistent
    {
        int CombiId { get; }
        int FundId { get; }
        int AssetId { get; }
        string CombiName { get; }
    }
}
