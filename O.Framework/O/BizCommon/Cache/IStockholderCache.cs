namespace O.BizCommon.Cache
{
    /// <summary>A stockholder account (股东) a combination trades under.</summary>
    public interface IStockholderCache : ICachePersistent
    {
        int CombiId { get; }
        int MarketNo { get; }
        string StockholderId { get; }
    }
}
