namespace O.BizCommon.Cache
{
    /// <summary>The client's caches; the start loads them from the server and registers this reader.</summary>
    public class ClientCacheReader : IClientCacheReader
    {
        public ClientCacheReader()
        {
            Fund = new FundCacheTable();
            Stock = new StockCacheTable();
        }

        public FundCacheTable Fund { get; private set; }
        public StockCacheTable Stock { get; private set; }

        IFundCacheTable IClientCacheReader.Fund
        {
            get { return Fund; }
        }

        IStockCacheTable IClientCacheReader.Stock
        {
            get { return Stock; }
        }
    }
}
