/*
 * Builds the AMF framework's caches from the server's tables and registers them in GContext,
 * together with its host services and a timed-task service. It then fetches the strategy-remark
 * recorder's instance. Unlike the Loader lambdas of the fixed-income caches, each cache here is
 * filled once, with Load, while this method runs. Property tables are first read into dictionaries
 * keyed by id, then joined onto the main rows, and a missing property row falls back to '0', "" or
 * 0.
 */
using System;
using System.Data;
using System.Linq;
using AMF.TaskWF;
using O.BizCommon.Cache;
using O.Common.GlobalContext;

namespace O.Client
{
    public static partial class Caches
    {
        /// <summary>
        /// 007 and 010 are written against the AMF host framework: its views of the session, folders
        /// and logs, its client caches (funds, assets, combis, operators, parameters; the equity and
        /// derivative caches the strategy-remark recorder watches) and its timed-task service. They are
        /// registered here, the caches loaded from the server's tables, and 007's strategy-remark
        /// recorder (StrategyRemarkTool) is started.
        /// </summary>
        static partial void LoadFundGroup(ClientCacheReader cache)
        {
            // The host services are registered first, before any cache or service below is put
            // into GContext.
            AMF.GlobalContext.HostServices.Register();
            // The company id only filters the system parameters below. Funds, operators and fund
            // parameters are loaded for every company.
            int companyId = GContext.Get<IAppSession>().CompanyId;

            var reader = new AMF.Cache.ClientCacheReader();
            // Maps fund_id to data_right. A fund id repeated in fund_properties makes ToDictionary
            // throw, and a fund with no row gets "" through Lookup.
            var fundRights = CacheLoader.LoadTable("fund_properties").AsEnumerable()
                .ToDictionary(r => r.Field<int>("fund_id"), r => r.Field<string>("data_right"));
            // A fund with no fund_assetinfo row gets an InitialInvestment of 0.
            var initialInvestments = CacheLoader.LoadTable("fund_assetinfo").AsEnumerable()
                .ToDictionary(r => r.Field<int>("fund_id"), r => r.Field<double>("initial_investment"));
            reader.Fund.Load(CacheLoader.LoadTable("funds").AsEnumerable().Select(r => (AMF.Cache.IFundCache)new AMF.Cache.FundCache
            {
                FundId = r.Field<int>("fund_id"),
                FundCode = r.Field<string>("fund_code"),
                FundName = r.Field<string>("fund_name"),
                CompanyId = r.Field<int>("company_id"),
                FundStatus = FirstChar(r.Field<string>("fund_status")),
                DataRight = Lookup(fundRights, r.Field<int>("fund_id"), ""),
                InitialInvestment = Lookup(initialInvestments, r.Field<int>("fund_id"), 0d),
            }));
            // An asset with no asset_properties row gets AssetStatus '0' and "" for its code,
            // market list, business properties and data right.
            var assetProperties = CacheLoader.LoadTable("asset_properties").AsEnumerable().ToDictionary(r => r.Field<int>("asset_id"));
            reader.Asset.Load(CacheLoader.LoadTable("assets").AsEnumerable().Select(r =>
            {
                DataRow p;
                assetProperties.TryGetValue(r.Field<int>("asset_id"), out p);
                return (AMF.Cache.IAssetCache)new AMF.Cache.AssetCache
                {
                    AssetId = r.Field<int>("asset_id"),
                    FundId = r.Field<int>("fund_id"),
                    AssetName = r.Field<string>("asset_name"),
                    AssetCode = p == null ? "" : p.Field<string>("asset_code"),
                    AssetStatus = p == null ? '0' : FirstChar(p.Field<string>("asset_status")),
                    MarketNoList = p == null ? "" : p.Field<string>("market_no_list"),
                    BusinessPropertyList = p == null ? "" : p.Field<string>("business_property_list"),
                    DataRight = p == null ? "" : p.Field<string>("data_right"),
                };
            }));
            // Combis follow the same rule as assets: with no combi_properties row, CombiStatus is
            // '0' and the lists are "".
            var combiProperties = CacheLoader.LoadTable("combi_properties").AsEnumerable().ToDictionary(r => r.Field<int>("combi_id"));
            reader.Combi.Load(CacheLoader.LoadTable("combis").AsEnumerable().Select(r =>
            {
                DataRow p;
                combiProperties.TryGetValue(r.Field<int>("combi_id"), out p);
                return (AMF.Cache.ICombiCache)new AMF.Cache.CombiCache
                {
                    CombiId = r.Field<int>("combi_id"),
                    FundId = r.Field<int>("fund_id"),
                    AssetId = r.Field<int>("asset_id"),
                    CombiName = r.Field<string>("combi_name"),
                    CombiStatus = p == null ? '0' : FirstChar(p.Field<string>("combi_status")),
                    MarketNoList = p == null ? "" : p.Field<string>("market_no_list"),
                    CreditFlagList = p == null ? "" : p.Field<string>("credit_flag_list"),
                    DataRight = p == null ? "" : p.Field<string>("data_right"),
                };
            }));
            reader.Operator.Load(CacheLoader.LoadTable("operators").AsEnumerable().Select(r => (AMF.Cache.IOperatorCache)new AMF.Cache.OperatorCache
            {
                OperatorNo = r.Field<int>("operator_no"),
                OperatorName = r.Field<string>("operator_name"),
                CompanyId = r.Field<int>("company_id"),
            }));
            reader.FundParamValue.Load(CacheLoader.LoadTable("fund_param_values").AsEnumerable().Select(r => new AMF.Cache.ParamValue
            {
                ParamId = r.Field<int>("param_id"),
                CompanyId = r.Field<int>("company_id"),
                FundId = r.Field<int>("fund_id"),
                Value = r.Field<string>("param_value"),
            }));
            // Only the session company's rows are kept, whereas the fund parameters above are
            // loaded unfiltered.
            reader.SysParamValue.Load(CacheLoader.LoadTable("sys_param_values").AsEnumerable()
                .Where(r => r.Field<int>("company_id") == companyId).Select(r => new AMF.Cache.ParamValue
                {
                    ParamId = r.Field<int>("param_id"),
                    CompanyId = r.Field<int>("company_id"),
                    Value = r.Field<string>("param_value"),
                }));
            // The dictionary cache is loaded with no entries at all.
            reader.Dictionary.Load(Enumerable.Empty<AMF.Cache.IDictionaryCache>());
            GContext.Register<AMF.Cache.IClientCacheReader>(reader);

            // The equity reader holds only the spot strategy and algorithm tables that the
            // strategy-remark recorder watches.
            var equity = new AMF.Cache.EquityCache.ClientCacheReader();
            equity.SpotStrategy.Load(CacheLoader.LoadTable("spot_strategies").AsEnumerable().Select(r => new AMF.Cache.EquityCache.SpotStrategyCache
            {
                StrategySerialNo = r.Field<int>("strategy_serial_no"),
                StrategyId = r.Field<int>("strategy_id"),
                SchemeBatchNo = r.Field<int>("scheme_batch_no"),
                AssetId = r.Field<int>("asset_id"),
            }));
            equity.StormCompanyAlgo.Load(CacheLoader.LoadTable("storm_company_algos").AsEnumerable().Select(r => new AMF.Cache.EquityCache.StormCompanyAlgoCache
            {
                StrategyId = r.Field<int>("strategy_id"),
                AlgocompId = r.Field<int>("algocomp_id"),
            }));
            GContext.Register<AMF.Cache.EquityCache.IClientCacheReader>(equity);
            // The derivative reader holds only the lightweight futures-spot scheme table.
            var derivative = new AMF.Cache.DerCache.ClientCacheReader();
            derivative.FutsptLightwghtschqry.Load(CacheLoader.LoadTable("futspt_lightwght_schemes").AsEnumerable().Select(r => new AMF.Cache.DerCache.FutsptLightwghtschqryCache
            {
                StrategySerialNo = r.Field<int>("strategy_serial_no"),
                StrategyId = r.Field<int>("strategy_id"),
                SchemeBatchNo = r.Field<int>("scheme_batch_no"),
                AssetId = r.Field<int>("asset_id"),
            }));
            GContext.Register<AMF.Cache.DerCache.IClientCacheReader>(derivative);

            // Registered ahead of the recorder, so it is already in GContext when the recorder's
            // instance is fetched.
            GContext.Register<IAutoRunHandlerService>(new AutoRunHandlerService());
            // The recorder starts on it: remarks queued in StrategyRemarkInfo.xml are sent again every 60 s.
            var recorder = O.BizControl.Common.StrategyRemarkTool.Instance;
        }

        /// <summary>
        /// Returns the stored value, or the missing default when the key is absent. For example,
        /// fund 7 with no fund_properties row yields "" as its DataRight.
        /// </summary>
        private static TValue Lookup<TValue>(System.Collections.Generic.Dictionary<int, TValue> values, int key, TValue missing)
        {
            TValue value;
            return values.TryGetValue(key, out value) ? value : missing;
        }
    }
}
