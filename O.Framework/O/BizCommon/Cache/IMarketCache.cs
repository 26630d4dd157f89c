namespace O.BizCommon.Cache
{
    /// <summary>A market (交易市场): its name and business date.</summary>
    public interface IMarketCache : ICachePersistent
    {
        int MarketNo { get; }
        string MarketName { get; }
        int BusinessDate { get; }
    }
}
