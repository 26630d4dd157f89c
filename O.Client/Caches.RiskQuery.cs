/*
 * Sets loaders on the shared, derivatives and equity caches, then refreshes them all in one pass.
 * Every loader reads a server table through CacheLoader.LoadTable and maps each row to a cache
 * object. Most loaders keep only the signed-in company's rows: assets by their company_id, and
 * orders and deals through Entrusts and Deals. Positions are kept through their fund's company.
 * Orders and deals of the three business kinds share one filter and one field mapping, FillEntrust
 * and FillDeal, which set properties through dynamic. The position loaders look up funds in
 * cache.Fund, so the fund cache must already be loaded.
 */
using System.Data;
using System.Linq;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using DerCache = O.BizCommon.DerCache;
using EquityCache = O.BizCommon.EquityCache;

namespace O.Client
{
    /// <summary>
    /// The caches the risk monitor (012) reads: asset units with the operator's data rights, data
    /// dictionaries, futures contracts, price steps, spot businesses, and the derivatives and equity caches of the company's orders,
    /// deals and holdings (each reloaded from the server by its RefreshFromServer).
    /// </summary>
    public static partial class Caches
    {
        /// <summary>
        /// The loaders hold on to cache and session, so each later refresh filters by the session's
        /// values at that time.
        /// </summary>
        static partial void LoadRiskQuery(ClientCacheReader cache)
        {
            var session = GContext.Get<IAppSession>();
            cache.Asset.Loader = () =>
            {
                // Only the current operator's rights are kept. ToDictionary throws if that
                // operator has two rows for one asset.
                var rights = CacheLoader.LoadTable("operator_asset_rights").AsEnumerable()
                    .Where(r => r.Field<int>("operator_no") == session.OperatorNo)
                    .ToDictionary(r => r.Field<int>("asset_id"), r => r.Field<string>("data_right"));
                // Only assets of the session's company are kept. AssetStatus and MarketNoList get
                // the same fixed values on every row.
                return CacheLoader.LoadTable("assets").AsEnumerable()
                    .Where(r => r.Field<int>("company_id") == session.CompanyId)
                    .Select(r => (IAssetCache)new AssetCache
                    {
                        AssetId = r.Field<int>("asset_id"),
                        FundId = r.Field<int>("fund_id"),
                        AssetName = r.Field<string>("asset_name"),
                        DataRight = rights.ContainsKey(r.Field<int>("asset_id")) ? rights[r.Field<int>("asset_id")] : "",
                        AssetStatus = '1',
                        MarketNoList = "",
                    }).ToList();
            };
            cache.Dictionary.Loader = () => CacheLoader.LoadTable("dictionary_items").AsEnumerable().Select(r => (IDictionaryCache)new DictionaryCache
            {
                DictionaryNo = r.Field<int>("dictionary_no"),
                SubNo = r.Field<string>("sub_no"),
                SubDicName = r.Field<string>("sub_name"),
            }).ToList();
            cache.Future.Loader = () => CacheLoader.LoadTable("futures").AsEnumerable().Select(r => (IFutureCache)new FutureCache
            {
                MarketNo = r.Field<int>("market_no"),
                ReportCode = r.Field<string>("report_code"),
                FutureKindId = r.Field<int>("future_kind_id"),
                Multiple = r.Field<double>("multiple"),
            }).ToList();
            cache.PriceInterval.Loader = () => CacheLoader.LoadTable("price_intervals").AsEnumerable().Select(r => (IPriceIntervalCache)new PriceIntervalCache
            {
                MarketNo = r.Field<int>("market_no"),
                StockType = r.Field<int>("stock_type"),
                CurrencyNo = r.Field<string>("currency_no"),
                FutureKindId = r.Field<int>("future_kind_id"),
                OptionType = r.Field<int>("option_type"),
                PriceMin = r.Field<double>("price_min"),
                PriceMax = r.Field<double>("price_max"),
                PriceInterval = r.Field<double>("price_interval"),
            }).ToList();

            var der = Der;
            // CmborderType and OptionCoveredFlag are set in the initializer. FillEntrust does not
            // set them, so they keep '0'.
            der.FutureEntrust.Loader = () => Entrusts("future").Select(r => (DerCache.IFutureEntrustCache)FillEntrust(new DerCache.FutureEntrustCache { CmborderType = '0' }, r)).ToList();
            der.OptionEntrust.Loader = () => Entrusts("option").Select(r => (DerCache.IOptionEntrustCache)FillEntrust(new DerCache.OptionEntrustCache { OptionCoveredFlag = '0' }, r)).ToList();
            der.FutureRealdeal.Loader = () => Deals("future").Select(r => (DerCache.IFutureRealdealCache)FillDeal(new DerCache.FutureRealdealCache(), r)).ToList();
            der.OptionRealdeal.Loader = () => Deals("option").Select(r => (DerCache.IOptionRealdealCache)FillDeal(new DerCache.OptionRealdealCache(), r)).ToList();
            // Positions are kept by the company of their fund in the fund cache, since the company
            // is read from the fund and not from the position row.
            der.FuturePosition.Loader = () => CacheLoader.LoadTable("future_positions").AsEnumerable()
                .Where(r => cache.Fund.GetPK(r.Field<int>("fund_id")).CompanyId == session.CompanyId)
                .Select(r => (DerCache.IFuturePositionCache)new DerCache.FuturePositionCache
                {
                    FundId = r.Field<int>("fund_id"),
                    AssetId = r.Field<int>("asset_id"),
                    CombiId = r.Field<int>("combi_id"),
                    MarketNo = r.Field<int>("market_no"),
                    ReportCode = r.Field<string>("report_code"),
                    InvestType = FirstChar(r.Field<string>("invest_type")),
                    PositionType = FirstChar(r.Field<string>("position_type")),
                    CurrentAmount = r.Field<double>("current_amount"),
                    CloseEnableAmount = r.Field<double>("close_enable_amount"),
                }).ToList();

            var equity = Equity;
            // Spot orders and deals take both the spot and neeq business classes.
            equity.SpotEntrust.Loader = () => Entrusts("spot", "neeq").Select(r => (EquityCache.ISpotEntrustCache)FillEntrust(new EquityCache.SpotEntrustCache(), r)).ToList();
            equity.SpotRealdeal.Loader = () => Deals("spot", "neeq").Select(r => (EquityCache.ISpotRealdealCache)FillDeal(new EquityCache.SpotRealdealCache(), r)).ToList();
            // Every spot position gets InvestType '1' and PositionType '0'. EnableAmount is the
            // whole current_amount.
            equity.SpotPosition.Loader = () => CacheLoader.LoadTable("positions").AsEnumerable()
                .Where(r => cache.Fund.GetPK(r.Field<int>("fund_id")).CompanyId == session.CompanyId)
                .Select(r => (EquityCache.ISpotPositionCache)new EquityCache.SpotPositionCache
                {
                    FundId = r.Field<int>("fund_id"),
                    AssetId = r.Field<int>("asset_id"),
                    CombiId = r.Field<int>("combi_id"),
                    MarketNo = r.Field<int>("market_no"),
                    ReportCode = r.Field<string>("report_code"),
                    InvestType = '1',
                    PositionType = '0',
                    CurrentAmount = r.Field<double>("current_amount"),
                    EnableAmount = r.Field<double>("current_amount"),
                    AssetType = "",
                }).ToList();
            equity.SpotInsBusiness.Loader = () => CacheLoader.LoadTable("spot_businesses").AsEnumerable().Select(r => (EquityCache.ISpotInsBusinessCache)new EquityCache.SpotInsBusinessCache
            {
                MarketNo = r.Field<int>("market_no"),
                TradePlatform = r.Field<int>("trade_platform"),
                StockType = r.Field<int>("stock_type"),
                EntrustDirection = r.Field<int>("entrust_direction"),
                SupportRedirect = r.Field<int>("support_cancel") == 1,
            }).ToList();
            // This loader reads the same spot_businesses table as the one above and keeps price
            // interval and cancel support, plus a colour per direction.
            equity.SpotCommBusiness.Loader = () =>
            {
                // The colour lookup is built once for each load, not once for each row.
                var colors = DirectionColors();
                return CacheLoader.LoadTable("spot_businesses").AsEnumerable().Select(r => (EquityCache.ISpotCommBusinessCache)new EquityCache.SpotCommBusinessCache
                {
                    MarketNo = r.Field<int>("market_no"),
                    TradePlatform = r.Field<int>("trade_platform"),
                    StockType = r.Field<int>("stock_type"),
                    EntrustDirection = r.Field<int>("entrust_direction"),
                    PriceInterval = r.Field<double>("price_interval"),
                    SupportCancel = r.Field<int>("support_cancel") == 1,
                    ForeColor = colors.TryGetValue(r.Field<int>("entrust_direction"), out var color) ? color : "",
                }).ToList();
            };

            // One pass runs every loader set above, in this order.
            foreach (var table in new ICacheInfo[] { cache.Asset, cache.Dictionary, cache.Future, cache.PriceInterval, der.FutureEntrust, der.OptionEntrust, der.FutureRealdeal,
                der.OptionRealdeal, der.FuturePosition, equity.SpotEntrust, equity.SpotRealdeal, equity.SpotPosition, equity.SpotInsBusiness, equity.SpotCommBusiness })
                table.RefreshFromServer();
            GContext.Register<DerCache.IClientCacheReader>(der);
            GContext.Register<EquityCache.IClientCacheReader>(equity);
        }

        /// <summary>The company's orders of the business classes.</summary>
        private static DataRow[] Entrusts(params string[] businessClasses)
        {
            // The company is read from the session at each call, so every loader run filters by
            // the current session.
            var companyId = GContext.Get<IAppSession>().CompanyId;
            return CacheLoader.LoadTable("entrusts").AsEnumerable()
                .Where(r => r.Field<int>("company_id") == companyId && businessClasses.Contains(r.Field<string>("business_class")))
                .ToArray();
        }

        /// <summary>The company's deals of the business classes.</summary>
        private static DataRow[] Deals(params string[] businessClasses)
        {
            var companyId = GContext.Get<IAppSession>().CompanyId;
            return CacheLoader.LoadTable("realdeals").AsEnumerable()
                .Where(r => r.Field<int>("company_id") == companyId && businessClasses.Contains(r.Field<string>("business_class")))
                .ToArray();
        }

        /// <summary>
        /// An order's fields (the three order caches have the same, set here through dynamic); what
        /// is dealt counts at the order's price (the stand-in server deals no orders itself).
        /// </summary>
        private static T FillEntrust<T>(T entrust, DataRow r) where T : class
        {
            // Assignments through dynamic bind at run time. A cache type without one of these
            // properties, or with a type the column value can't convert to, throws
            // RuntimeBinderException at that line.
            dynamic e = entrust;
            e.EntrustSerialNo = r.Field<int>("entrust_serial_no");
            e.BatchSerialNo = r.Field<int>("batch_serial_no");
            e.FundId = r.Field<int>("fund_id");
            e.AssetId = r.Field<int>("asset_id");
            e.CombiId = r.Field<int>("combi_id");
            e.MarketNo = r.Field<int>("market_no");
            e.ReportCode = r.Field<string>("report_code");
            e.EntrustDirection = r.Field<int>("entrust_direction");
            e.EntrustPrice = r.Field<double>("entrust_price");
            e.EntrustPriceType = FirstChar(r.Field<string>("entrust_price_type"));
            e.EntrustAmount = r.Field<double>("entrust_amount");
            e.EntrustStatus = FirstChar(r.Field<string>("entrust_status"));
            e.CancelAmount = r.Field<double>("cancel_amount");
            e.TotalDealAmount = r.Field<double>("deal_amount");
            // For example, 300 dealt on an order priced 12.5 gives a TotalDealBalance of 3750.
            e.TotalDealBalance = r.Field<double>("deal_amount") * r.Field<double>("entrust_price");
            // Every order gets InvestType '1', whatever the row holds.
            e.InvestType = '1';
            e.TradeInterfaceType = r.Field<int>("trade_interface_type");
            e.OperatorNo = r.Field<int>("operator_no");
            return entrust;
        }

        /// <summary>A deal's fields (the three deal caches have the same, set here through dynamic).</summary>
        private static T FillDeal<T>(T deal, DataRow r) where T : class
        {
            // This binds at run time in the same way as FillEntrust.
            dynamic d = deal;
            d.RealdealSerialNo = r.Field<int>("realdeal_serial_no");
            d.EntrustSerialNo = r.Field<int>("entrust_serial_no");
            d.FundId = r.Field<int>("fund_id");
            d.AssetId = r.Field<int>("asset_id");
            d.CombiId = r.Field<int>("combi_id");
            d.MarketNo = r.Field<int>("market_no");
            d.ReportCode = r.Field<string>("report_code");
            d.EntrustDirection = r.Field<int>("entrust_direction");
            d.InvestType = '1';
            d.DealPrice = r.Field<double>("deal_price");
            d.DealAmount = r.Field<double>("deal_amount");
            // Unlike the order's TotalDealBalance, the deal balance is taken from its column and
            // not computed.
            d.DealBalance = r.Field<double>("deal_balance");
            d.OperatorNo = r.Field<int>("operator_no");
            d.InsId = r.Field<int>("ins_id");
            d.TradeInterfaceType = r.Field<int>("trade_interface_type");
            return deal;
        }
    }
}
