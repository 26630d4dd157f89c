namespace O.BizCommon.Cache
{
    /// <summary>An asset unit (资产单元) in the client cache.</summary>
    public interface IAssetCache : ICachePersistent
    {
        int AssetId { get; }
        int FundId { get; }
        string AssetName { get; }
        string DataRight { get; }
        char AssetStatus { get; }
        string MarketNoList { get; }
    }
}
