using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.BizCommon.H5Service;
using O.Common.GlobalContext;

namespace O.Client
{
    public static partial class Caches
    {
        /// <summary>How old the equity caches may grow before a read loads them again.</summary>
        public static readonly TimeSpan EquityCacheMaxAge = TimeSpan.FromSeconds(1);

        /// <summary>
        /// 011: fund status, trade rights and parameters, dictionaries, markets, asset units, combis,
        /// operators; the equity caches (the day's instructions, their stocks, holdings, deals), loaded
        /// again when older than EquityCacheMaxAge; and the quotation service over the quotations.
        /// </summary>
        static partial void LoadInsTradeScreen(ClientCacheReader cache)
        {
            var status = CacheLoader.LoadTable("funds").AsEnumerable().ToDictionary(r => r.Field<int>("fund_id"), r => r.Field<string>("fund_status"));
            var rights = CacheLoader.LoadTable("fund_trade_rights").AsEnumerable().ToDictionary(r => r.Field<int>("fund_id"), r => r.Field<int>("fund_trade_right"));
            foreach (FundCache fund in cache.Fund.GetAll())
            {
                string s;
                int right;
                if (status.TryGetValue(fund.FundId, out s) && s.Length > 0) fund.FundStatus = s[0];
                if (rights.TryGetValue(fund.FundId, out right)) fund.FundTradeRight = right;
            }
            cache.FundParamValue.Load(CacheLoader.LoadTable("fund_param_values").AsEnumerable().Select(r => (IFundParamValueCache)new FundParamValueCache
            {
                ParamId = r.Field<int>("param_id"),
                CompanyId = r.Field<int>("company_id"),
                FundId = r.Field<int>("fund_id"),
                ParamValue = r.Field<string>("param_value"),
            }));
            cache.Dictionary.Load(CacheLoader.LoadTable("dictionary_items").AsEnumerable().Select(r => (IDictionaryCache)new DictionaryCache
            {
                DicNo = r.Field<int>("dic_no"),
                ItemKey = r.Field<string>("item_key"),
                SubDicName = r.Field<string>("item_name"),
            }));
            cache.Market.Load(CacheLoader.LoadTable("markets").AsEnumerable().Select(r => (IMarketCache)new MarketCache
            {
                MarketNo = r.Field<int>("market_no"),
                MarketName = r.Field<string>("market_name"),
            }));
            cache.Asset.Load(CacheLoader.LoadTable("assets").AsEnumerable().Select(r => (IAssetCache)new AssetCache
            {
                AssetId = r.Field<int>("asset_id"),
                FundId = r.Field<int>("fund_id"),
                AssetName = r.Field<string>("asset_name"),
            }));
            cache.Combi.Load(CacheLoader.LoadTable("combis").AsEnumerable().Select(r => (ICombiCache)new CombiCache
            {
                CombiId = r.Field<int>("combi_id"),
                FundId = r.Field<int>("fund_id"),
                AssetId = r.Field<int>("asset_id"),
                CombiName = r.Field<string>("combi_name"),
            }));
            cache.Operator.Load(CacheLoader.LoadTable("operators").AsEnumerable().Select(r => (IOperatorCache)new OperatorCache
            {
                OperatorNo = r.Field<int>("operator_no"),
                OperatorName = r.Field<string>("operator_name"),
            }));

            GContext.Register<O.BizCommon.EquityCache.IClientCacheReader>(new EquityCacheReader(LoadEquityCaches, EquityCacheMaxAge));

            var quotes = new H5Service();
            quotes.Load(CacheLoader.LoadTable("quotations").AsEnumerable().Select(r => new QuotationCache
            {
                MarketNo = r.Field<int>("market_no"),
                ReportCode = r.Field<string>("report_code"),
                Valid = true,
                LastPrice = r.Field<double>("last_price"),
                PreClosePrice = r.Field<double>("pre_close_price"),
                BuyPrice1 = r.Field<double>("buy_price1"),
                SellPrice1 = r.Field<double>("sell_price1"),
                UplimitedPrice = r.Field<double>("up_limit_price"),
                DownlimitedPrice = r.Field<double>("down_limit_price"),
                AmountPerHand = r.Field<double>("amount_per_hand"),
                TradeStatusText = r.Field<string>("trade_status"),
            }));
            GContext.Register<IH5Service>(quotes);
        }

        /// <summary>
        /// The day's equity instructions: those with trading details (instruction_details), each with
        /// the markets of its stocks (MarketNoList, "#" between). The store's newins_flag is the
        /// viewed flag that 权益查询_指令查看状态更新 sets ('1' seen), the cache's NewinsFlag is '1'
        /// for a new instruction. Stocks take the fund, asset unit and combi of their instruction.
        /// </summary>
        private static void LoadEquityCaches(EquityCacheReader reader)
        {
            var instructions = CacheLoader.LoadTable("instructions").AsEnumerable().ToDictionary(r => r.Field<int>("ins_id"));
            var stockRows = CacheLoader.LoadTable("instruction_stocks").AsEnumerable().ToList();
            var details = CacheLoader.LoadTable("instruction_details").AsEnumerable().Where(d => instructions.ContainsKey(d.Field<int>("ins_id"))).ToList();
            var loaded = new HashSet<int>(details.Select(d => d.Field<int>("ins_id")));

            reader.EquityIns.Load(details.Select(d =>
            {
                var ins = instructions[d.Field<int>("ins_id")];
                int insId = ins.Field<int>("ins_id");
                return (IEquityInsCache)new EquityInsCache
                {
                    InsId = insId,
                    InsBatchSerialNo = d.Field<int>("ins_batch_serial_no"),
                    InsType = InsTradeChar(d.Field<string>("ins_type")),
                    InsStatus = InsTradeChar(ins.Field<string>("ins_status")),
                    NewinsFlag = ins.Field<string>("newins_flag") == "1" ? '0' : '1',
                    InsPriority = d.Field<int>("ins_priority"),
                    InsDisplayType = d.Field<int>("ins_display_type"),
                    MarketNoList = string.Join("#", stockRows.Where(s => s.Field<int>("ins_id") == insId).Select(s => s.Field<int>("market_no")).Distinct()),
                    TradeOperator = d.Field<int>("trade_operator"),
                    DirectOperator = d.Field<int>("direct_operator"),
                    FundId = ins.Field<int>("fund_id"),
                    AssetId = ins.Field<int>("asset_id"),
                    CombiId = ins.Field<int>("combi_id"),
                    InsBeginDate = d.Field<int>("ins_begin_date"),
                    InsEndDate = d.Field<int>("ins_end_date"),
                    Remark = d.Field<string>("remark"),
                    TargetAssetId = d.Field<int>("target_asset_id"),
                    TargetCombiId = d.Field<int>("target_combi_id"),
                };
            }).ToList());

            reader.EquityInsStock.Load(stockRows.Where(s => loaded.Contains(s.Field<int>("ins_id"))).Select(s =>
            {
                var ins = instructions[s.Field<int>("ins_id")];
                double price = s.Field<double>("ins_price");
                return (IEquityInsStockCache)new EquityInsStockCache
                {
                    InsId = s.Field<int>("ins_id"),
                    InsStockId = s.Field<int>("ins_stock_id"),
                    FundId = ins.Field<int>("fund_id"),
                    AssetId = ins.Field<int>("asset_id"),
                    CombiId = ins.Field<int>("combi_id"),
                    MarketNo = s.Field<int>("market_no"),
                    ReportCode = s.Field<string>("report_code"),
                    EntrustDirection = s.Field<int>("entrust_direction"),
                    InsAmount = s.Field<double>("ins_amount"),
                    InsPrice = price,
                    InsBalance = s.Field<double>("ins_amount") * price,
                    EntrustAmount = s.Field<double>("entrust_amount"),
                    EntrustBalance = s.Field<double>("entrust_amount") * price,
                    DealAmount = s.Field<double>("deal_amount"),
                    DealBalance = s.Field<double>("deal_balance"),
                };
            }).ToList());

            reader.SpotPosition.Load(CacheLoader.LoadTable("positions").AsEnumerable().Select(p => (ISpotPositionCache)new SpotPositionCache
            {
                FundId = p.Field<int>("fund_id"),
                AssetId = p.Field<int>("asset_id"),
                CombiId = p.Field<int>("combi_id"),
                MarketNo = p.Field<int>("market_no"),
                ReportCode = p.Field<string>("report_code"),
                EnableAmount = p.Field<double>("current_amount"),
            }).ToList());

            reader.SpotRealdeal.Load(CacheLoader.LoadTable("realdeals").AsEnumerable().Select(d => (ISpotRealdealCache)new SpotRealdealCache
            {
                InsId = d.Field<int>("ins_id"),
                MarketNo = d.Field<int>("market_no"),
                ReportCode = d.Field<string>("report_code"),
                DealPrice = d.Field<double>("deal_price"),
                DealAmount = d.Field<double>("deal_amount"),
            }).ToList());
        }

        private static char InsTradeChar(string s)
        {
            return string.IsNullOrEmpty(s) ? ' ' : s[0];
        }
    }
}
