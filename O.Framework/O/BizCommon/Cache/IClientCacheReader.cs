/*
 * Gathers the client's cache tables behind one read-only interface, with one get-only property per
 * table, so callers reach any table through a single reader. Most properties are typed by a table
 * interface. BondQuery, StockQuery, the organisation, rating and issue tables, and every
 * inter-bank table except PledgedBondTrade are typed by their classes, so an implementation must
 * return exactly those classes. The using directive lets these members name types of
 * O.BizCommon.FixCache without qualifying them.
 */
using O.BizCommon.FixCache;

namespace O.BizCommon.Cache
{
    /// <summary>The client's caches of the server's reference data, filled at sign-in.</summary>
    public interface IClientCacheReader
    {
        /// <summary>
        /// IFundCacheTable does not extend ICacheReader, so this table offers no Status, no Changed
        /// event and no WaitForInit.
        /// </summary>
        IFundCacheTable Fund { get; }
        /// <summary>
        /// IStockCacheTable is likewise not an ICacheReader; it offers only the GetPK lookups and
        /// Find.
        /// </summary>
        IStockCacheTable Stock { get; }
        IAssetCacheTable Asset { get; }
        IDictionaryCacheTable Dictionary { get; }
        /// <summary>
        /// This table has no key lookup, only Get1, which returns a list of the matching tiers.
        /// </summary>
        IPriceIntervalCacheTable PriceInterval { get; }
        IOptionPropertyCacheTable OptionProperty { get; }
        IStockholderCacheTable Stockholder { get; }
        IFutureCacheTable Future { get; }
        IFutureArbiCodeCacheTable FutureArbiCode { get; }
        IRiskRuleTypeCacheTable RiskRuleType { get; }
        IMarketCacheTable Market { get; }
        ICombiCacheTable Combi { get; }
        IEntrustDirectionDefineCacheTable EntrustDirectionDefine { get; }
        IOperatorCacheTable Operator { get; }
        ITradeRivalCacheTable TradeRival { get; }
        ITradeRivalLinkmanCacheTable TradeRivalLinkman { get; }
        BondQueryCacheTable BondQuery { get; }
        StockQueryCacheTable StockQuery { get; }
        /// <summary>
        /// OrganizationCacheTable and the two OrganAppraise table classes implement no table
        /// interface, so their GetPK lookups are reached only through these class types.
        /// </summary>
        OrganizationCacheTable Organization { get; }
        OrganAppraiseInnerCacheTable OrganAppraiseInner { get; }
        OrganAppraiseOutCacheTable OrganAppraiseOut { get; }
        BondAppraiseInnerCacheTable BondAppraiseInner { get; }
        BondAppraiseOutCacheTable BondAppraiseOut { get; }
        StockIssueInfoCacheTable StockIssueInfo { get; }
        IFundParamValueCacheTable FundParamValue { get; }
        IEtfBaseInfoCacheTable EtfBaseInfo { get; }
        IEtfBaseInfoQueryCacheTable EtfBaseInfoQuery { get; }

        // The inter-bank (fixed-income) tables, also read through O.BizCommon.FixCache.IClientCacheReader.
        BankInsCacheTable BankIns { get; }
        BankInsStockCacheTable BankInsStock { get; }
        BankDealConfirmCacheTable BankDealConfirm { get; }
        BankOutInsAvailCacheTable BankOutInsAvail { get; }
        BankTradeAvailCacheTable BankTradeAvail { get; }
        BankOutInsSellEnableCacheTable BankOutInsSellEnable { get; }
        BankTradeSellEnableCacheTable BankTradeSellEnable { get; }
        BankAssetCacheTable BankAsset { get; }
        OutBankPositionCacheTable OutBankPosition { get; }
        PledgedBondInsCacheTable PledgedBondIns { get; }
        /// <summary>
        /// This is the only inter-bank table typed by an interface.
        /// </summary>
        IPledgedBondTradeCacheTable PledgedBondTrade { get; }
        OntheWayRateExchangeCacheTable OntheWayRateExchange { get; }
        RateExchangeInsDetailCacheTable RateExchangeInsDetail { get; }
        RateExchangeDealDetailCacheTable RateExchangeDealDetail { get; }
        RateExchangeCashFlowCacheTable RateExchangeCashFlow { get; }
        RateExchangeContraDetailCacheTable RateExchangeContraDetail { get; }
        RateExchangePaymentCacheTable RateExchangePayment { get; }
        BankSelfDealCacheTable BankSelfDeal { get; }
        BankAffiliatesDealCacheTable BankAffiliatesDeal { get; }
        BankMarginBondsCacheTable BankMarginBonds { get; }
    }
}
