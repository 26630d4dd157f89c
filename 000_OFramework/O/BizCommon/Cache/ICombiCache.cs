namespace O.BizCommon.Cache
{
    /// <summary>An investment combination (投资组合): its name, and the asset unit and fund it belongs to.</summary>
    public interface ICombiCache : ICachePersistent
    {
        int CombiId { get; }
        string CombiName { get; }
        int AssetId { get; }
        int FundId { get; }
    }
}
