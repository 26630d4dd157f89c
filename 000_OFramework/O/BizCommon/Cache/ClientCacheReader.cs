namespace O.BizCommon.Cache
{
    /// <summary>
    /// The client's caches; the start loads them from the server and registers this reader, and
    /// registers Equity as the reader of the equity trading caches.
    /// </summary>
    public class ClientCacheReader : IClientCacheReader
    {
        public ClientCacheReader()
        {
            Fund = new FundCacheTable();
            Stock = new StockCacheTable();
            Asset = new AssetCacheTable();
            Combi = new CombiCacheTable();
            Operator = new OperatorCacheTable();
            Market = new MarketCacheTable();
            Dictionary = new DictionaryCacheTable();
            TradeRival = new TradeRivalCacheTable();
            TradeRivalLinkman = new TradeRivalLinkmanCacheTable();
            EntrustDirectionDefine = new EntrustDirectionDefineCacheTable();
            Equity = new O.BizCommon.EquityCache.ClientCacheReader();
        }

        public FundCacheTable Fund { get; private set; }
        public StockCacheTable Stock { get; private set; }
        public AssetCacheTable Asset { get; private set; }
        public CombiCacheTable Combi { get; private set; }
        public OperatorCacheTable Operator { get; private set; }
        public MarketCacheTable Market { get; private set; }
        public DictionaryCacheTable Dictionary { get; private set; }
        public TradeRivalCacheTable TradeRival { get; private set; }
        public TradeRivalLinkmanCacheTable TradeRivalLinkman { get; private set; }
        public EntrustDirectionDefineCacheTable EntrustDirectionDefine { get; private set; }

        /// <summary>The equity trading caches (instructions, deals, holdings ...).</summary>
        public O.BizCommon.EquityCache.ClientCacheReader Equity { get; private set; }

        IFundCacheTable IClientCacheReader.Fund { get { return Fund; } }
        IStockCacheTable IClientCacheReader.Stock { get { return Stock; } }
        IAssetCacheTable IClientCacheReader.Asset { get { return Asset; } }
        ICombiCacheTable IClientCacheReader.Combi { get { return Combi; } }
        IOperatorCacheTable IClientCacheReader.Operator { get { return Operator; } }
        IMarketCacheTable IClientCacheReader.Market { get { return Market; } }
        IDictionaryCacheTable IClientCacheReader.Dictionary { get { return Dictionary; } }
        ITradeRivalCacheTable IClientCacheReader.TradeRival { get { return TradeRival; } }
        ITradeRivalLinkmanCacheTable IClientCacheReader.TradeRivalLinkman { get { return TradeRivalLinkman; } }
        IEntrustDirectionDefineCacheTable IClientCacheReader.EntrustDirectionDefine { get { return EntrustDirectionDefine; } }
    }
}
