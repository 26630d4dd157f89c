/*
 * Fills the client's reference caches and the fixed-income screen's equity caches from the
 * server's tables. Each cache gets a Loader lambda that reads rows, joins side tables through
 * dictionaries keyed by id, and maps each row to a cache entry; every cache is then refreshed in
 * turn. The equity caches sit on one reader shared through GContext: LoadFixedIncome reuses the
 * registered reader or makes a new one, and registers it at the end. Helper methods supply the
 * stockholder lookup by combi and market, and the bond list with accrued interest that both bond
 * caches share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.Common.GlobalContext;
using O.Common.LogicService;

namespace O.Client
{
    /// <summary>
    /// 013's caches: the reference tables (combinations, operators, markets, entrust directions,
    /// counterparties and their contacts; the asset units and data dictionaries are 012's) and the equity
    /// trading tables of the fixed-income screen (instructions and their securities, pledged
    /// bonds, repo contracts, fixed-income and repo deals, fixed-income orders, bonds, holdings,
    /// free cash). Each table's loader reads the server's tables again when a screen reloads it.
    /// </summary>
    public static partial class Caches
    {
        /// <summary>
        /// Only assigns loaders and then refreshes. Every loader is set before the first
        /// RefreshFromServer call, so the order of the assignments does not matter.
        /// </summary>
        static partial void LoadFixedIncome(O.BizCommon.Cache.ClientCacheReader cache)
        {
            // The equity caches are one reader for every screen: the one registered before (by
            // Caches.Load) takes these tables too.
            O.BizCommon.EquityCache.IClientCacheReader registered;
            var equity = GContext.TryGet(out registered) ? (O.BizCommon.EquityCache.ClientCacheReader)registered : new O.BizCommon.EquityCache.ClientCacheReader();
            // Combi rows map one to one. The Select is not materialised here, so the rows are
            // projected when the cache enumerates the result.
            cache.Combi.Loader = () => Rows("combis").Select(r => (ICombiCache)new CombiCache
            {
                CombiId = r.Field<int>("combi_id"),
                FundId = r.Field<int>("fund_id"),
                AssetId = r.Field<int>("asset_id"),
                CombiName = r.Field<string>("combi_name"),
            });
            // Unlike the other loaders, this one returns a materialised list, because it first has
            // to build the trader list.
            cache.Operator.Loader = () =>
            {
                // 006 offers as traders the operators its operator_roles rows mark so.
                var traders = Rows("operator_roles").Where(r => r.Field<string>("is_trader") == "1").Select(r => r.Field<int>("operator_no")).ToList();
                return Rows("operators").Select(r => (IOperatorCache)new OperatorCache
                {
                    OperatorNo = r.Field<int>("operator_no"),
                    OperatorName = r.Field<string>("operator_name"),
                    IsTrader = traders.Contains(r.Field<int>("operator_no")),
                }).ToList();
            };
            // BusinessDate is read from the session for each row as it is projected, so every
            // market row gets the same date.
            cache.Market.Loader = () => Rows("markets").Select(r => (IMarketCache)new MarketCache
            {
                MarketNo = r.Field<int>("market_no"),
                MarketName = r.Field<string>("market_name"),
                // Every market trades on the session's business date.
                BusinessDate = GContext.Get<IAppSession>().BizDate.BusinessDate,
            });
            cache.EntrustDirectionDefine.Loader = () => Rows("entrust_directions").Select(r => (IEntrustDirectionDefineCache)new EntrustDirectionDefineCache
            {
                EntrustDirection = r.Field<int>("entrust_direction"),
                EntrustDirectionName = r.Field<string>("entrust_direction_name"),
            });
            // RivalId and TradeRivalNo are both filled from trade_rival_no, so the two always hold
            // the same value.
            cache.TradeRival.Loader = () => Rows("trade_rivals").Select(r => (ITradeRivalCache)new TradeRivalCache
            {
                TradeRivalNo = r.Field<int>("trade_rival_no"),
                RivalCode = r.Field<string>("rival_code"),
                TraderivalName = r.Field<string>("traderival_name"),
                RivalId = r.Field<int>("trade_rival_no"),
            });
            cache.TradeRivalLinkman.Loader = () =>
            {
                // Maps rival_code to trade_rival_no. ToDictionary throws if two rivals share a
                // code or a code is null, so rival codes must be unique.
                var rivals = Rows("trade_rivals").ToDictionary(r => r.Field<string>("rival_code"), r => r.Field<int>("trade_rival_no"));
                // A contact whose rival_code matches no rival gets TradeRivalNo 0, but it keeps
                // its RivalCode.
                return Rows("trade_rival_linkmen").Select(r => (ITradeRivalLinkmanCache)new TradeRivalLinkmanCache
                {
                    ContactId = r.Field<int>("contact_id"),
                    TradeRivalNo = rivals.ContainsKey(r.Field<string>("rival_code")) ? rivals[r.Field<string>("rival_code")] : 0,
                    Linkman = r.Field<string>("linkman"),
                    PhoneNo = r.Field<string>("phone_no"),
                    RivalCode = r.Field<string>("rival_code"),
                    FaxNo = r.Field<string>("fax_no"),
                    Email = r.Field<string>("email"),
                    Address = r.Field<string>("address"),
                });
            };

            // The store keeps newins_flag '0' for an instruction not yet seen ('1' once seen, as
            // 指令查看状态更新 writes it); the client's instruction reads NewinsFlag '1' as new.
            equity.EquityIns.Loader = () =>
            {
                // The instruction_terms rows are keyed by ins_id and must be unique, or
                // ToDictionary throws. The dictionary is rebuilt on every load.
                var terms = Rows("instruction_terms").ToDictionary(r => r.Field<int>("ins_id"));
                return Rows("instructions").Select(r =>
                {
                    DataRow t;
                    // t stays null when an instruction has no terms row. Such an instruction falls
                    // back to its own business_date for both the begin and end dates, to its
                    // operator_no as TradeOperator, and to 0 or "" for every other term.
                    terms.TryGetValue(r.Field<int>("ins_id"), out t);
                    return (IEquityInsCache)new EquityInsCache
                    {
                        InsId = r.Field<int>("ins_id"),
                        CompanyId = r.Field<int>("company_id"),
                        InsStatus = FirstChar(r.Field<string>("ins_status")),
                        NewinsFlag = r.Field<string>("newins_flag") == "0" ? '1' : '0',
                        InsBeginDate = t == null ? r.Field<int>("business_date") : t.Field<int>("ins_begin_date"),
                        InsEndDate = t == null ? r.Field<int>("business_date") : t.Field<int>("ins_end_date"),
                        InsPriority = t == null ? 0 : t.Field<int>("ins_priority"),
                        InsDisplayType = t == null ? 0 : t.Field<int>("ins_display_type"),
                        MarketNoList = t == null ? "" : t.Field<string>("market_no_list"),
                        ClearSpeed = t == null ? 0 : t.Field<int>("clear_speed"),
                        TradeOperator = t == null ? r.Field<int>("operator_no") : t.Field<int>("trade_operator"),
                        DirectOperator = t == null ? 0 : t.Field<int>("direct_operator"),
                        TradeRivalNo = t == null ? 0 : t.Field<int>("trade_rival_no"),
                        ContactId = t == null ? 0 : t.Field<int>("contact_id"),
                        Linkman = t == null ? "" : t.Field<string>("linkman"),
                        PhoneNo = t == null ? "" : t.Field<string>("phone_no"),
                        RivalTradercode = t == null ? "" : t.Field<string>("rival_tradercode"),
                        Remark = t == null ? "" : t.Field<string>("remark"),
                    };
                });
            };
            equity.EquityInsStock.Loader = () =>
            {
                // Instructions are keyed by ins_id so that each security row can take its fund,
                // asset and combi from its parent instruction.
                var instructions = Rows("instructions").ToDictionary(r => r.Field<int>("ins_id"));
                // The composite key relies on Tuple's structural equality. A new Tuple.Create with
                // the same ins_id and ins_stock_id therefore finds the entry, and a duplicate pair
                // makes ToDictionary throw.
                var terms = Rows("instruction_stock_terms").ToDictionary(r => Tuple.Create(r.Field<int>("ins_id"), r.Field<int>("ins_stock_id")));
                return Rows("instruction_stocks").Select(r =>
                {
                    DataRow ins, t;
                    // A security whose instruction row is missing gets 0 for FundId, AssetId and
                    // CombiId. The amounts and prices still come from its own row.
                    instructions.TryGetValue(r.Field<int>("ins_id"), out ins);
                    // With no stock-terms row, the repo and settlement fields default to 0 or "".
                    terms.TryGetValue(Tuple.Create(r.Field<int>("ins_id"), r.Field<int>("ins_stock_id")), out t);
                    return (IEquityInsStockCache)new EquityInsStockCache
                    {
                        InsId = r.Field<int>("ins_id"),
                        InsStockId = r.Field<int>("ins_stock_id"),
                        FundId = ins == null ? 0 : ins.Field<int>("fund_id"),
                        AssetId = ins == null ? 0 : ins.Field<int>("asset_id"),
                        CombiId = ins == null ? 0 : ins.Field<int>("combi_id"),
                        MarketNo = r.Field<int>("market_no"),
                        ReportCode = r.Field<string>("report_code"),
                        EntrustDirection = r.Field<int>("entrust_direction"),
                        InsAmount = r.Field<double>("ins_amount"),
                        InsPrice = r.Field<double>("ins_price"),
                        EntrustAmount = r.Field<double>("entrust_amount"),
                        DealAmount = r.Field<double>("deal_amount"),
                        DealBalance = r.Field<double>("deal_balance"),
                        InsBalance = t == null ? 0 : t.Field<double>("ins_balance"),
                        RivalSeat = t == null ? "" : t.Field<string>("rival_seat"),
                        EngagedNo = t == null ? "" : t.Field<string>("engaged_no"),
                        ContractNo = t == null ? "" : t.Field<string>("contract_no"),
                        HgDays = t == null ? 0 : t.Field<double>("hg_days"),
                        FirstSettleDate = t == null ? 0 : t.Field<int>("first_settle_date"),
                        ExpireSettleDate = t == null ? 0 : t.Field<int>("expire_settle_date"),
                        ExpireSettleBalance = t == null ? 0 : t.Field<double>("expire_settle_balance"),
                    };
                });
            };
            // Pledged bonds map one to one from their rows, with no join.
            equity.InsPledgedBond.Loader = () => Rows("instruction_pledged_bonds").Select(r => (IInsPledgedBondCache)new InsPledgedBondCache
            {
                InsId = r.Field<int>("ins_id"),
                CompanyId = r.Field<int>("company_id"),
                MarketNo = r.Field<int>("market_no"),
                ReportCode = r.Field<string>("report_code"),
                MortgageAmount = r.Field<double>("mortgage_amount"),
                MortgageRatio = r.Field<double>("mortgage_ratio"),
            });
            // Each repo contract row maps straight to a cache entry, with no join or filter.
            equity.XyhgRegister.Loader = () => Rows("xyhg_registers").Select(r => (IXyhgRegisterCache)new XyhgRegisterCache
            {
                ContractNo = r.Field<string>("contract_no"),
                MarketNo = r.Field<int>("market_no"),
                EntrustDirection = r.Field<int>("entrust_direction"),
                StockholderId = r.Field<string>("stockholder_id"),
                HgDealDate = r.Field<int>("hg_deal_date"),
                HgDays = r.Field<double>("hg_days"),
                HgRate = r.Field<double>("hg_rate"),
                DealBalance = r.Field<double>("deal_balance"),
                HgInterest = r.Field<double>("hg_interest"),
                ActualGhDate = r.Field<int>("actual_gh_date"),
                TradeRivalNo = r.Field<int>("trade_rival_no"),
                ContactId = r.Field<int>("contact_id"),
                RivalSeat = r.Field<string>("rival_seat"),
                RivalTradercode = r.Field<string>("rival_tradercode"),
                HgSerialNo = r.Field<int>("hg_serial_no"),
            });
            // The deals and orders of the fixed-income classes; a rolled-back deal is kept with
            // valid_flag '0'. The server keeps no refused order, so every order is valid (a
            // withdrawn one shows its status, 已撤).
            equity.FixedRealDeal.Loader = () =>
            {
                // The stockholder dictionary is built once per load and shared by every deal row
                // in that load.
                var holders = FixedIncomeStockholders();
                // Only business_class "fixed" or "repo" passes, compared with case-sensitive
                // equality. Deals of any other class are left out.
                return Rows("realdeals").Where(r => r.Field<string>("business_class") == "fixed" || r.Field<string>("business_class") == "repo")
                    .Select(r => (IFixedRealDealCache)new FixedRealDealCache
                    {
                        RealdealSerialNo = r.Field<int>("realdeal_serial_no"),
                        InsId = r.Field<int>("ins_id"),
                        FundId = r.Field<int>("fund_id"),
                        AssetId = r.Field<int>("asset_id"),
                        CombiId = r.Field<int>("combi_id"),
                        MarketNo = r.Field<int>("market_no"),
                        ReportCode = r.Field<string>("report_code"),
                        EntrustDirection = r.Field<int>("entrust_direction"),
                        DealPrice = r.Field<double>("deal_price"),
                        DealAmount = r.Field<double>("deal_amount"),
                        DealBalance = r.Field<double>("deal_balance"),
                        DealNo = r.Field<string>("deal_no"),
                        OperatorNo = r.Field<int>("operator_no"),
                        TradeInterfaceType = r.Field<int>("trade_interface_type"),
                        ValidFlag = FirstChar(r.Field<string>("valid_flag")),
                        HgcontinueFlag = '0',
                        StockholderId = FixedIncomeHolder(holders, r.Field<int>("combi_id"), r.Field<int>("market_no")),
                        ContactId = r.Field<int>("contact_id"),
                        RivalSeat = r.Field<string>("rival_seat"),
                        EngagedNo = r.Field<string>("engaged_no"),
                    });
            };
            // Orders are filtered on "fixed" or "zzg". This is a different pair from the deals'
            // "fixed" or "repo", so repo orders are not included here.
            equity.FixedEntrust.Loader = () => Rows("entrusts").Where(r => r.Field<string>("business_class") == "fixed" || r.Field<string>("business_class") == "zzg")
                .Select(r => (IFixedEntrustCache)new FixedEntrustCache
                {
                    EntrustSerialNo = r.Field<int>("entrust_serial_no"),
                    BatchSerialNo = r.Field<int>("batch_serial_no"),
                    InsId = r.Field<int>("ins_id"),
                    FundId = r.Field<int>("fund_id"),
                    AssetId = r.Field<int>("asset_id"),
                    CombiId = r.Field<int>("combi_id"),
                    MarketNo = r.Field<int>("market_no"),
                    ReportCode = r.Field<string>("report_code"),
                    EntrustDirection = r.Field<int>("entrust_direction"),
                    EntrustAmount = r.Field<double>("entrust_amount"),
                    EntrustStatus = FirstChar(r.Field<string>("entrust_status")),
                    OperatorNo = r.Field<int>("operator_no"),
                    TradeInterfaceType = r.Field<int>("trade_interface_type"),
                    ValidFlag = '1',
                });
            // The exchange bonds are quoted at their net price; the interest accrued on the
            // business date comes from the server's bond calculation.
            equity.FixedBond.Loader = () => FixedIncomeBonds().Select(b => (IFixedBondCache)new FixedBondCache
            {
                ReportCode = b.ReportCode,
                MarketNo = b.MarketNo,
                IsNetPriceTrade = true,
                BondInterest = b.Interest,
                CurrFacePrice = b.FaceValue,
            });
            // Carries the same bonds as FixedBond without the face value.
            equity.ShszBond.Loader = () => FixedIncomeBonds().Select(b => (IShszBondCache)new ShszBondCache
            {
                ReportCode = b.ReportCode,
                MarketNo = b.MarketNo,
                IsNetPriceTrade = true,
                BondInterest = b.Interest,
            });
            // The company's holdings (as 012 loads them), with their cost; what a repo pledges is not sellable.
            equity.SpotPosition.Loader = () =>
            {
                // The company is read once per load and used to filter the positions.
                var companyId = GContext.Get<IAppSession>().CompanyId;
                var costs = Rows("position_costs").ToDictionary(r => Tuple.Create(r.Field<int>("combi_id"), r.Field<int>("market_no"), r.Field<string>("report_code")));
                // Keeps only positions whose fund belongs to the session's company, looked up
                // through cache.Fund. The fund cache therefore has to be filled before this loader
                // runs; this file does not fill it.
                return Rows("positions").Where(r => cache.Fund.GetPK(r.Field<int>("fund_id")).CompanyId == companyId).Select(r =>
                {
                    DataRow cost;
                    // A position with no cost row for its combi, market and report code gets both
                    // costs set to 0.
                    costs.TryGetValue(Tuple.Create(r.Field<int>("combi_id"), r.Field<int>("market_no"), r.Field<string>("report_code")), out cost);
                    return (ISpotPositionCache)new SpotPositionCache
                    {
                        FundId = r.Field<int>("fund_id"),
                        AssetId = r.Field<int>("asset_id"),
                        CombiId = r.Field<int>("combi_id"),
                        MarketNo = r.Field<int>("market_no"),
                        ReportCode = r.Field<string>("report_code"),
                        InvestType = '1',
                        PositionType = '0',
                        AssetType = "",
                        CurrentAmount = r.Field<double>("current_amount"),
                        EnableAmount = r.Field<double>("current_amount") - r.Field<double>("pledged_amount"),
                        OriginalRealCost = cost == null ? 0 : cost.Field<double>("original_real_cost"),
                        OriginalInterestCost = cost == null ? 0 : cost.Field<double>("original_interest_cost"),
                    };
                });
            };
            // The cash rows are taken per fund and asset unit, with no company filter, unlike the
            // positions.
            equity.ShszTradeAvail.Loader = () => Rows("asset_cash").Select(r => (IShszTradeAvailCache)new ShszTradeAvailCache
            {
                FundId = r.Field<int>("fund_id"),
                AssetId = r.Field<int>("asset_id"),
                T1CashAvailableValue = r.Field<double>("t1_cash_available_value"),
            });

            // The reference caches are refreshed first, then the equity caches, in the order their
            // loaders were set.
            cache.Combi.RefreshFromServer();
            cache.Operator.RefreshFromServer();
            cache.Market.RefreshFromServer();
            cache.EntrustDirectionDefine.RefreshFromServer();
            cache.TradeRival.RefreshFromServer();
            cache.TradeRivalLinkman.RefreshFromServer();
            equity.EquityIns.RefreshFromServer();
            equity.EquityInsStock.RefreshFromServer();
            equity.InsPledgedBond.RefreshFromServer();
            equity.XyhgRegister.RefreshFromServer();
            equity.FixedRealDeal.RefreshFromServer();
            equity.FixedEntrust.RefreshFromServer();
            equity.FixedBond.RefreshFromServer();
            equity.ShszBond.RefreshFromServer();
            equity.SpotPosition.RefreshFromServer();
            equity.ShszTradeAvail.RefreshFromServer();
            GContext.Register<O.BizCommon.EquityCache.IClientCacheReader>(equity);
        }


        /// <summary>
        /// Maps each (combi_id, market_no) pair to its stockholder_id. A duplicate pair makes
        /// ToDictionary throw.
        /// </summary>
        private static Dictionary<Tuple<int, int>, string> FixedIncomeStockholders()
        {
            return Rows("combi_stockholders").ToDictionary(r => Tuple.Create(r.Field<int>("combi_id"), r.Field<int>("market_no")), r => r.Field<string>("stockholder_id"));
        }

        /// <summary>
        /// Returns "" when the combi has no stockholder in that market.
        /// </summary>
        private static string FixedIncomeHolder(Dictionary<Tuple<int, int>, string> holders, int combiId, int marketNo)
        {
            string holder;
            return holders.TryGetValue(Tuple.Create(combiId, marketNo), out holder) ? holder : "";
        }

        /// <summary>The exchange (Shanghai, Shenzhen) bonds with their face value and the interest accrued on the session's business date.</summary>
        private static IEnumerable<FixedIncomeBondTerms> FixedIncomeBonds()
        {
            // The business date is read once and used as LiquidateDate for every bond in this
            // call.
            int businessDate = GContext.Get<IAppSession>().BizDate.BusinessDate;
            var service = GContext.Get<LSController>().LS_基础信息_债券应计利息获取;
            // Only market_no 1 and 2 pass. ToList runs every LS_基础信息_债券应计利息获取 call at once, one
            // per bond, before the method returns; it does not defer them until the caller
            // enumerates. The Intr of each result becomes the bond's Interest.
            return Rows("bonds").Where(r => r.Field<int>("market_no") == 1 || r.Field<int>("market_no") == 2).Select(r => new FixedIncomeBondTerms
            {
                ReportCode = r.Field<string>("report_code"),
                MarketNo = r.Field<int>("market_no"),
                FaceValue = r.Field<double>("face_value"),
                Interest = service.Call(new LSINPUT_基础信息_债券应计利息获取
                {
                    ReportCode = r.Field<string>("report_code"),
                    MarketNo = r.Field<int>("market_no"),
                    LiquidateDate = businessDate,
                }, GContext.Get<IAppSession>().CompanyId).Intr,
            }).ToList();
        }

        /// <summary>
        /// Holds one bond's row fields and its computed interest, passing them from
        /// FixedIncomeBonds to the two bond loaders.
        /// </summary>
        private class FixedIncomeBondTerms
        {
            public string ReportCode;
            public int MarketNo;
            public double FaceValue;
            public double Interest;
        }
    }
}
