// Stand-in for AMF.Cache.IAssetCache (AMF host framework): an asset unit (资产单元) in the client cache.
namespace AMF.Cache
{
    public interface IAssetCache
    {
        int AssetId { get; }
        int FundId { get; }
        string AssetCode { get; }
        string AssetName { get; }
        char AssetStatus { get; }
        string MarketNoList { get; }
        string BusinessPropertyList { get; }
        string DataRight { get; }
        bool IsNull();
        /// <summary>Marks the record as just used (the cache keeps the records used most recently).</summary>
        void RefreshAccessTime();
    }
}
