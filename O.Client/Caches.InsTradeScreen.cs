/*
 * Fills in the trade-screen fields that the earlier loads leave empty. Each fund's trade right is
 * copied from its rights row onto the fund entries already loaded. The fund parameter cache gets
 * its own loader. The equity instruction and instruction-stock loaders are wrapped so every row
 * they return gets its extra fields before it is stored. Because the wrapping takes whatever
 * loader is in place, this must run after the loaders it wraps are set, and after the fund and
 * stock caches are filled; Load calls it last for that reason.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.Common.GlobalContext;

namespace O.Client
{
    public static partial class Caches
    {
        /// <summary>
        /// 011: the funds' trade rights and parameters; and on the equity instruction caches (013's
        /// loaders, the one equity reader) the fields of 011's instructions: batch, type, fund, asset
        /// unit and combi, counterparty unit and combi (instruction_details), and of their stocks the
        /// security type and the entrusted balance.
        /// </summary>
        static partial void LoadInsTradeScreen(O.BizCommon.Cache.ClientCacheReader cache)
        {
            // ToDictionary throws if two rights rows share a fund_id. A fund with no rights row
            // keeps its current FundTradeRight.
            var rights = CacheLoader.LoadTable("fund_trade_rights").AsEnumerable().ToDictionary(r => r.Field<int>("fund_id"), r => r.Field<int>("fund_trade_right"));
            foreach (FundCache fund in cache.Fund.GetAll())
            {
                int right;
                if (rights.TryGetValue(fund.FundId, out right)) fund.FundTradeRight = right;
            }
            cache.FundParamValue.Loader = () => CacheLoader.LoadTable("fund_param_values").AsEnumerable().Select(r => (IFundParamValueCache)new FundParamValueCache
            {
                ParamId = r.Field<int>("param_id"),
                CompanyId = r.Field<int>("company_id"),
                FundId = r.Field<int>("fund_id"),
                ParamValue = r.Field<string>("param_value"),
            }).ToList();
            // Sets the loader first and then refreshes, so this refresh runs the loader just set.
            cache.FundParamValue.RefreshFromServer();

            var equity = Equity;
            // Keeps the loader in place now, so the wrapper below can call it and then add fields
            // to its rows.
            var instructions = equity.EquityIns.Loader;
            equity.EquityIns.Loader = () =>
            {
                // ToList materialises the rows, so the objects edited below are the same ones
                // returned at the end.
                var rows = instructions().ToList();
                // Both lookups are keyed by ins_id and throw if a table repeats an id. This is one
                // row per instruction on each side.
                var ins = CacheLoader.LoadTable("instructions").AsEnumerable().ToDictionary(r => r.Field<int>("ins_id"));
                var details = CacheLoader.LoadTable("instruction_details").AsEnumerable().ToDictionary(r => r.Field<int>("ins_id"));
                foreach (EquityInsCache row in rows)
                {
                    DataRow i, d;
                    // An instruction without a header row keeps its fund, asset and combi as the
                    // wrapped loader gave them.
                    if (ins.TryGetValue(row.InsId, out i))
                    {
                        row.FundId = i.Field<int>("fund_id");
                        row.AssetId = i.Field<int>("asset_id");
                        row.CombiId = i.Field<int>("combi_id");
                    }
                    // Without a detail row, the batch, type and counterparty fields are left
                    // alone.
                    if (!details.TryGetValue(row.InsId, out d)) continue;
                    row.InsBatchSerialNo = d.Field<int>("ins_batch_serial_no");
                    // An empty or null ins_type becomes ' ' through FirstChar.
                    row.InsType = FirstChar(d.Field<string>("ins_type"));
                    row.TargetAssetId = d.Field<int>("target_asset_id");
                    row.TargetCombiId = d.Field<int>("target_combi_id");
                }
                return rows;
            };
            var stocks = equity.EquityInsStock.Loader;
            equity.EquityInsStock.Loader = () =>
            {
                var rows = stocks().ToList();
                foreach (EquityInsStockCache row in rows)
                {
                    row.StockType = cache.Stock.GetPK(row.ReportCode, row.MarketNo).StockType;
                    // The balance is derived from amount times price. For example, 1000 entrusted
                    // at 10.5 gives 10500.
                    row.EntrustBalance = row.EntrustAmount * row.InsPrice;
                }
                return rows;
            };
            // Both refreshes run the wrapped loaders, so the stored rows already carry the added
            // fields.
            equity.EquityIns.RefreshFromServer();
            equity.EquityInsStock.RefreshFromServer();
        }
    }
}
