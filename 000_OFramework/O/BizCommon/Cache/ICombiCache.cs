namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: a combination (组合).</summary>
    public interface ICombiCache : ICachePersistent
    {
        int CombiId { get; }
        int AssetId { get; }
        string CombiName { get; }
        int FundId { get; }
    }
}
