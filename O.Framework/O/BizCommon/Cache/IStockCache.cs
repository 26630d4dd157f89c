namespace O.BizCommon.Cache
{
    /// <summary>A security in the client cache.</summary>
    public interface IStockCache : ICachePersistent
    {
        string ReportCode { get; }
        int MarketNo { get; }
        string StockName { get; }
        /// <summary>The kind of security (证券类别), e.g. 1 stock, 3/4 futures.</summary>
        int StockType { get; }
    }
}
