// Stand-in for AMF.Cache.ICombiCache (AMF host framework): a combination (投资组合) in the client cache.
namespace AMF.Cache
{
    public interface ICombiCache
    {
        int CombiId { get; }
        int FundId { get; }
        int AssetId { get; }
        string CombiName { get; }
        char CombiStatus { get; }
        string MarketNoList { get; }
        string CreditFlagList { get; }
        string DataRight { get; }
        bool IsNull();
    }
}
