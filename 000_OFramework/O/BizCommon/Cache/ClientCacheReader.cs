namespace O.BizCommon.Cache
{
    /// <summary>The client's caches; the start loads them from the server and registers this reader.</summary>
    public class ClientCacheReader : IClientCacheReader
    {
        public ClientCacheReader()
        {
            Fund = new FundCacheTable();
            Stock = new StockCacheTable();
            Asset = new AssetCacheTable();
            Dictionary = new DictionaryCacheTable();
            PriceInterval = new PriceIntervalCacheTable();
            OptionProperty = new OptionPropertyCacheTable();
            Stockholder = new StockholderCacheTable();
            Future = new FutureCacheTable();
            FutureArbiCode = new FutureArbiCodeCacheTable();
            RiskRuleType = new RiskRuleTypeCacheTable();
            Market = new MarketCacheTable();
            Combi = new CombiCacheTable();
            EntrustDirectionDefine = new EntrustDirectionDefineCacheTable();
            Operator = new OperatorCacheTable();
            TradeRival = new TradeRivalCacheTable();
            TradeRivalLinkman = new TradeRivalLinkmanCacheTable();
        }

        public FundCacheTable Fund { get; private set; }
        public StockCacheTable Stock { get; private set; }
        public AssetCacheTable Asset { get; private set; }
        public DictionaryCacheTable Dictionary { get; private set; }
        public PriceIntervalCacheTable PriceInterval { get; private set; }
        public OptionPropertyCacheTable OptionProperty { get; private set; }
        public StockholderCacheTable Stockholder { get; private set; }
        public FutureCacheTable Future { get; private set; }
        public FutureArbiCodeCacheTable FutureArbiCode { get; private set; }
        public RiskRuleTypeCacheTable RiskRuleType { get; private set; }
        public MarketCacheTable Market { get; private set; }
        public CombiCacheTable Combi { get; private set; }
        public EntrustDirectionDefineCacheTable EntrustDirectionDefine { get; private set; }
        public OperatorCacheTable Operator { get; private set; }
        public TradeRivalCacheTable TradeRival { get; private set; }
        public TradeRivalLinkmanCacheTable TradeRivalLinkman { get; private set; }

        IFundCacheTable IClientCacheReader.Fund
        {
            get { return Fund; }
        }

        IStockCacheTable IClientCacheReader.Stock
        {
            get { return Stock; }
        }

        IAssetCacheTable IClientCacheReader.Asset { get { return Asset; } }
        IDictionaryCacheTable IClientCacheReader.Dictionary { get { return Dictionary; } }
        IPriceIntervalCacheTable IClientCacheReader.PriceInterval { get { return PriceInterval; } }
        IOptionPropertyCacheTable IClientCacheReader.OptionProperty { get { return OptionProperty; } }
        IStockholderCacheTable IClientCacheReader.Stockholder { get { return Stockholder; } }
        IFutureCacheTable IClientCacheReader.Future { get { return Future; } }
        IFutureArbiCodeCacheTable IClientCacheReader.FutureArbiCode { get { return FutureArbiCode; } }
        IRiskRuleTypeCacheTable IClientCacheReader.RiskRuleType { get { return RiskRuleType; } }
        IMarketCacheTable IClientCacheReader.Market { get { return Market; } }
        ICombiCacheTable IClientCacheReader.Combi { get { return Combi; } }
        IEntrustDirectionDefineCacheTable IClientCacheReader.EntrustDirectionDefine { get { return EntrustDirectionDefine; } }
        IOperatorCacheTable IClientCacheReader.Operator { get { return Operator; } }
        ITradeRivalCacheTable IClientCacheReader.TradeRival { get { return TradeRival; } }
        ITradeRivalLinkmanCacheTable IClientCacheReader.TradeRivalLinkman { get { return TradeRivalLinkman; } }
    }
}
