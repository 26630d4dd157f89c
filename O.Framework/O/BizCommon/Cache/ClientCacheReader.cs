/*
 * Holds one instance of each client cache table and hands them out, either under their concrete
 * types or, for part of them, under the interface types IClientCacheReader asks for. The
 * constructor builds every table empty and no member here loads one, so rows arrive only when
 * outside code calls the tables' own Load or RefreshFromServer. Because each property is set once,
 * in the constructor, a caller that keeps a table or subscribes to its DataChanged stays attached
 * to the same object through later reloads.
 */
using O.BizCommon.FixCache;

namespace O.BizCommon.Cache
{
    /// <summary>
    /// The client's caches; the start loads them from the server and registers this reader (under
    /// both names of the reader).
    /// </summary>
    public class ClientCacheReader : O.BizCommon.FixCache.IClientCacheReader
    {
        /// <summary>
        /// Creates each table without rows and without a Loader. Until it is loaded, a lookup
        /// answers that table's miss value rather than failing: for example, Combi.GetPK(7) answers
        /// an empty CombiCache whose IsNull is true.
        /// </summary>
        public ClientCacheReader()
        {
            // FundCacheTable is not a CacheTable. Its Load swaps in a new dictionary and raises no
            // DataChanged, and GetPK answers a new FundCache on a miss.
            Fund = new FundCacheTable();
            Stock = new StockCacheTable();
            Asset = new AssetCacheTable();
            Dictionary = new DictionaryCacheTable();
            PriceInterval = new PriceIntervalCacheTable();
            OptionProperty = new OptionPropertyCacheTable();
            Stockholder = new StockholderCacheTable();
            // Future and FutureArbiCode answer a miss differently. Future gives a FutureCache
            // whose ReportCode is "", so IsNull is true; FutureArbiCode was built with no empty
            // record, so it gives null.
            Future = new FutureCacheTable();
            FutureArbiCode = new FutureArbiCodeCacheTable();
            RiskRuleType = new RiskRuleTypeCacheTable();
            Market = new MarketCacheTable();
            // Combi and EntrustDirectionDefine use the key-parts constructor of CacheTable. Their
            // empty record is a fresh CombiCache or EntrustDirectionDefineCache, so its id is 0
            // and IsNull is true.
            Combi = new CombiCacheTable();
            EntrustDirectionDefine = new EntrustDirectionDefineCacheTable();
            Operator = new OperatorCacheTable();
            TradeRival = new TradeRivalCacheTable();
            TradeRivalLinkman = new TradeRivalLinkmanCacheTable();
            BondQuery = new BondQueryCacheTable();
            StockQuery = new StockQueryCacheTable();
            Organization = new OrganizationCacheTable();
            OrganAppraiseInner = new OrganAppraiseInnerCacheTable();
            OrganAppraiseOut = new OrganAppraiseOutCacheTable();
            BondAppraiseInner = new BondAppraiseInnerCacheTable();
            BondAppraiseOut = new BondAppraiseOutCacheTable();
            StockIssueInfo = new StockIssueInfoCacheTable();
            FundParamValue = new FundParamValueCacheTable();
            EtfBaseInfo = new EtfBaseInfoCacheTable();
            EtfBaseInfoQuery = new EtfBaseInfoQueryCacheTable();
            BankIns = new BankInsCacheTable();
            BankInsStock = new BankInsStockCacheTable();
            BankDealConfirm = new BankDealConfirmCacheTable();
            BankOutInsAvail = new BankOutInsAvailCacheTable();
            BankTradeAvail = new BankTradeAvailCacheTable();
            BankOutInsSellEnable = new BankOutInsSellEnableCacheTable();
            BankTradeSellEnable = new BankTradeSellEnableCacheTable();
            BankAsset = new BankAssetCacheTable();
            OutBankPosition = new OutBankPositionCacheTable();
            PledgedBondIns = new PledgedBondInsCacheTable();
            PledgedBondTrade = new PledgedBondTradeCacheTable();
            OntheWayRateExchange = new OntheWayRateExchangeCacheTable();
            RateExchangeInsDetail = new RateExchangeInsDetailCacheTable();
            RateExchangeDealDetail = new RateExchangeDealDetailCacheTable();
            RateExchangeCashFlow = new RateExchangeCashFlowCacheTable();
            RateExchangeContraDetail = new RateExchangeContraDetailCacheTable();
            RateExchangePayment = new RateExchangePaymentCacheTable();
            BankSelfDeal = new BankSelfDealCacheTable();
            BankAffiliatesDeal = new BankAffiliatesDealCacheTable();
            // Construction order has no effect, because no table here reads another while it is
            // being built.
            BankMarginBonds = new BankMarginBondsCacheTable();
        }

        /// <summary>
        /// The setters are private and are called only from the constructor, so these references
        /// never change after construction. For the tables built on CacheTable, a reload replaces
        /// the rows inside the same table object.
        /// </summary>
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
        public BondQueryCacheTable BondQuery { get; private set; }
        public StockQueryCacheTable StockQuery { get; private set; }
        public OrganizationCacheTable Organization { get; private set; }
        public OrganAppraiseInnerCacheTable OrganAppraiseInner { get; private set; }
        public OrganAppraiseOutCacheTable OrganAppraiseOut { get; private set; }
        public BondAppraiseInnerCacheTable BondAppraiseInner { get; private set; }
        public BondAppraiseOutCacheTable BondAppraiseOut { get; private set; }
        public StockIssueInfoCacheTable StockIssueInfo { get; private set; }
        public FundParamValueCacheTable FundParamValue { get; private set; }
        public EtfBaseInfoCacheTable EtfBaseInfo { get; private set; }
        public EtfBaseInfoQueryCacheTable EtfBaseInfoQuery { get; private set; }
        public BankInsCacheTable BankIns { get; private set; }
        public BankInsStockCacheTable BankInsStock { get; private set; }
        public BankDealConfirmCacheTable BankDealConfirm { get; private set; }
        public BankOutInsAvailCacheTable BankOutInsAvail { get; private set; }
        public BankTradeAvailCacheTable BankTradeAvail { get; private set; }
        public BankOutInsSellEnableCacheTable BankOutInsSellEnable { get; private set; }
        public BankTradeSellEnableCacheTable BankTradeSellEnable { get; private set; }
        public BankAssetCacheTable BankAsset { get; private set; }
        public OutBankPositionCacheTable OutBankPosition { get; private set; }
        public PledgedBondInsCacheTable PledgedBondIns { get; private set; }
        public PledgedBondTradeCacheTable PledgedBondTrade { get; private set; }
        public OntheWayRateExchangeCacheTable OntheWayRateExchange { get; private set; }
        public RateExchangeInsDetailCacheTable RateExchangeInsDetail { get; private set; }
        public RateExchangeDealDetailCacheTable RateExchangeDealDetail { get; private set; }
        public RateExchangeCashFlowCacheTable RateExchangeCashFlow { get; private set; }
        public RateExchangeContraDetailCacheTable RateExchangeContraDetail { get; private set; }
        public RateExchangePaymentCacheTable RateExchangePayment { get; private set; }
        public BankSelfDealCacheTable BankSelfDeal { get; private set; }
        public BankAffiliatesDealCacheTable BankAffiliatesDeal { get; private set; }
        public BankMarginBondsCacheTable BankMarginBonds { get; private set; }

        /// <summary>
        /// This is an explicit implementation, so the public FundParamValue property can keep its
        /// concrete type while the interface member returns IFundParamValueCacheTable. The same
        /// pattern applies to every interface property below.
        /// </summary>
        IFundParamValueCacheTable IClientCacheReader.FundParamValue
        {
            get { return FundParamValue; }
        }

        IEtfBaseInfoCacheTable IClientCacheReader.EtfBaseInfo
        {
            get { return EtfBaseInfo; }
        }

        IEtfBaseInfoQueryCacheTable IClientCacheReader.EtfBaseInfoQuery
        {
            get { return EtfBaseInfoQuery; }
        }

        /// <summary>
        /// Through the interface, Fund is the same FundCacheTable object, so its lookups still
        /// answer a new FundCache on a miss.
        /// </summary>
        IFundCacheTable IClientCacheReader.Fund
        {
            get { return Fund; }
        }

        IStockCacheTable IClientCacheReader.Stock
        {
            get { return Stock; }
        }

        IAssetCacheTable IClientCacheReader.Asset
        {
            get { return Asset; }
        }

        /// <summary>
        /// Dictionary misses answer a DictionaryCache with DictionaryNo 0 and empty texts, so
        /// callers test IsNull rather than null.
        /// </summary>
        IDictionaryCacheTable IClientCacheReader.Dictionary
        {
            get { return Dictionary; }
        }

        IPriceIntervalCacheTable IClientCacheReader.PriceInterval
        {
            get { return PriceInterval; }
        }

        IOptionPropertyCacheTable IClientCacheReader.OptionProperty
        {
            get { return OptionProperty; }
        }

        IStockholderCacheTable IClientCacheReader.Stockholder
        {
            get { return Stockholder; }
        }

        IFutureCacheTable IClientCacheReader.Future
        {
            get { return Future; }
        }

        /// <summary>
        /// Unlike the other tables exposed here, a miss in FutureArbiCode answers null, because
        /// that table has no empty record. Callers through the interface must check for null before
        /// using the result.
        /// </summary>
        IFutureArbiCodeCacheTable IClientCacheReader.FutureArbiCode
        {
            get { return FutureArbiCode; }
        }

        IRiskRuleTypeCacheTable IClientCacheReader.RiskRuleType
        {
            get { return RiskRuleType; }
        }

        IMarketCacheTable IClientCacheReader.Market
        {
            get { return Market; }
        }

        /// <summary>
        /// Combi lookups pass the id through CacheTable.Key, so GetPK(12) looks up the text key
        /// "12".
        /// </summary>
        ICombiCacheTable IClientCacheReader.Combi
        {
            get { return Combi; }
        }

        IEntrustDirectionDefineCacheTable IClientCacheReader.EntrustDirectionDefine
        {
            get { return EntrustDirectionDefine; }
        }

        IOperatorCacheTable IClientCacheReader.Operator
        {
            get { return Operator; }
        }

        ITradeRivalCacheTable IClientCacheReader.TradeRival
        {
            get { return TradeRival; }
        }

        ITradeRivalLinkmanCacheTable IClientCacheReader.TradeRivalLinkman
        {
            get { return TradeRivalLinkman; }
        }

        /// <summary>
        /// PledgedBondTrade is exposed through the interface, while the other bank and
        /// rate-exchange tables listed above it are reached here only through their public concrete
        /// properties.
        /// </summary>
        IPledgedBondTradeCacheTable IClientCacheReader.PledgedBondTrade
        {
            get { return PledgedBondTrade; }
        }
    }
}
