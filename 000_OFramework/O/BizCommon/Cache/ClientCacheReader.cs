namespace O.BizCommon.Cache
{
    /// <summary>The client's caches; the start loads them from the server and registers this reader.</summary>
    public class ClientCacheReader : IClientCacheReader
    {
        public ClientCacheReader()
        {
            Fund = new FundCacheTable();
            Stock = new StockCacheTable();
            Dictionary = new DictionaryCacheTable();
            Asset = new AssetCacheTable();
            Combi = new CombiCacheTable();
            Operator = new OperatorCacheTable();
        }

        public FundCacheTable Fund { get; private set; }
        public StockCacheTable Stock { get; private set; }
        public DictionaryCacheTable Dictionary { get; private set; }
        public AssetCacheTable Asset { get; private set; }
        public CombiCacheTable Combi { get; private set; }
        public OperatorCacheTable Operator { get; private set; }

        IFundCacheTable IClientCacheReader.Fund
        {
            get { return Fund; }
        }

        IStockCacheTable IClientCacheReader.Stock
        {
            get { return Stock; }
        }

        IDictionaryCacheTable IClientCacheReader.Dictionary
        {
            get { return Dictionary; }
        }

        IAssetCacheTable IClientCacheReader.Asset
        {
            get { return Asset; }
        }

        ICombiCacheTable IClientCacheReader.Combi
        {
            get { return Combi; }
        }

        IOperatorCacheTable IClientCacheReader.Operator
        {
            get { return Operator; }
        }
    }
}
