namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: a market (交易市场) with its business date.</summary>
    public interface IMarketCache : ICachePersistent
    {
        int MarketNo { get; }
        int BusinessDate { get; }
    }
}
