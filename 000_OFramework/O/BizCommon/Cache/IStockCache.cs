namespace O.BizCommon.Cache
{
    /// <summary>A security in the client cache.</summary>
    public interface IStockCache : ICachePersistent
    {
        string ReportCode { get; }
        int MarketNo { get; }
        string StockName { get; }
        /// <summary>The kind of security (a code of the server's).</summary>
        int StockType { get; }
    }
}
