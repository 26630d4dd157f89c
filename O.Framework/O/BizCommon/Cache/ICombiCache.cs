namespace O.BizCommon.Cache
{
    /// <summary>An investment combination (投资组合) and its name.</summary>
    public interface ICombiCache : ICachePersistent
    {
        int CombiId { get; }
        string CombiName { get; }
        int FundId { get; }
        int AssetId { get; }
    }
}
