namespace O.BizCommon.Cache
{
    /// <summary>In the client cache: an inter-bank security's details (银行间证券信息).</summary>
    public interface IStockQueryCache : ICachePersistent
    {
        int MarketNo { get; }
        string ReportCode { get; }
        int IssuerId { get; }
        double LastPrice { get; }
    }
}
