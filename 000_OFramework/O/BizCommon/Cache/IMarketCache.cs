namespace O.BizCommon.Cache
{
    /// <summary>A market in the client cache.</summary>
    public interface IMarketCache : ICachePersistent
    {
        int MarketNo { get; }
        string MarketName { get; }
    }
}
