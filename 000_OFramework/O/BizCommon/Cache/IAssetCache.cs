namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: an asset unit (资产单元).</summary>
    public interface IAssetCache : ICachePersistent
    {
        int AssetId { get; }
        string AssetName { get; }
        int FundId { get; }
    }
}
