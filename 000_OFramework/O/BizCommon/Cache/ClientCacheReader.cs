namespace O.BizCommon.Cache
{
    /// <summary>The client's caches; the start loads them from the server and registers this reader.</summary>
    public class ClientCacheReader : IClientCacheReader
    {
        public ClientCacheReader()
        {
            Fund = new FundCacheTable();
            Stock = new StockCacheTable();
            FundParamValue = new FundParamValueCacheTable();
            Dictionary = new DictionaryCacheTable();
            Market = new MarketCacheTable();
            Asset = new AssetCacheTable();
            Combi = new CombiCacheTable();
            Operator = new OperatorCacheTable();
            EtfBaseInfo = new CacheTable<IEtfBaseInfoCache>(() => new EtfBaseInfoCache());
            EtfBaseInfoQuery = new EtfBaseInfoQueryCacheTable();
        }

        public FundCacheTable Fund { get; private set; }
        public StockCacheTable Stock { get; private set; }
        public FundParamValueCacheTable FundParamValue { get; private set; }
        public DictionaryCacheTable Dictionary { get; private set; }
        public MarketCacheTable Market { get; private set; }
        public AssetCacheTable Asset { get; private set; }
        public CombiCacheTable Combi { get; private set; }
        public OperatorCacheTable Operator { get; private set; }
        public CacheTable<IEtfBaseInfoCache> EtfBaseInfo { get; private set; }
        public EtfBaseInfoQueryCacheTable EtfBaseInfoQuery { get; private set; }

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
