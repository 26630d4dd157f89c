namespace O.BizCommon.Cache
{
    /// <summary>A market (交易市场) and its name.</summary>
    public interface IMarketCache : ICachePersistent
    {
        int MarketNo { get; }
        string MarketName { get; }
    }
}
