using System.Collections.Generic;
using System.Data;
using System.Linq;
using O.BizCommon.Cache;
using O.Common.GlobalContext;

namespace O.Client
{
    /// <summary>
    /// Loads the client caches from the trading server at start and registers their readers;
    /// each part that needs more tables adds them in its own Caches.&lt;Part&gt;.cs.
    /// </summary>
    public static partial class Caches
    {
        public static void Load()
        {
            var cache = new ClientCacheReader();
            // The equity and derivatives caches: one reader each, which every part's load fills.
            Equity = new O.BizCommon.EquityCache.ClientCacheReader();
            Der = new O.BizCommon.DerCache.ClientCacheReader();
            GContext.Register<O.BizCommon.EquityCache.IClientCacheReader>(Equity);
            GContext.Register<O.BizCommon.DerCache.IClientCacheReader>(Der);
            cache.Fund.Load(CacheLoader.LoadTable("funds").AsEnumerable().Select(r => (IFundCache)new FundCache
            {
                FundId = r.Field<int>("fund_id"),
                FundName = r.Field<string>("fund_name"),
                CompanyId = r.Field<int>("company_id"),
                DataRight = r.Field<string>("data_right"),
                FundStatus = FirstChar(r.Field<string>("fund_status")),
            }));
            cache.Stock.Load(CacheLoader.LoadTable("securities").AsEnumerable().Select(r => (IStockCache)new StockCache
            {
                ReportCode = r.Field<string>("report_code"),
                MarketNo = r.Field<int>("market_no"),
                StockName = r.Field<string>("stock_name"),
                StockType = r.Field<int>("stock_type"),
            }));
            LoadLogUpload(cache);
            LoadAdviceToApprove(cache);
            LoadPrint(cache);
            LoadBank(cache);
            LoadFundGroup(cache);
            LoadRiskQuery(cache);
            LoadFixedIncome(cache);
            // After 013's: 011 adds its fields to the instruction rows that 013's loaders read.
            LoadInsTradeScreen(cache);
            GContext.Register<IClientCacheReader>(cache);
        }

        /// <summary>The equity and derivatives caches, filled by the parts that use them.</summary>
        private static O.BizCommon.EquityCache.ClientCacheReader Equity;
        private static O.BizCommon.DerCache.ClientCacheReader Der;

        /// <summary>A store table's rows, as the server answers them.</summary>
        private static IEnumerable<DataRow> Rows(string table)
        {
            return CacheLoader.LoadTable(table).AsEnumerable();
        }

        /// <summary>The first character of a one-character column (a space when empty).</summary>
        public static char FirstChar(string value)
        {
            return string.IsNullOrEmpty(value) ? ' ' : value[0];
        }

        static partial void LoadLogUpload(ClientCacheReader cache);        // 002
        static partial void LoadAdviceToApprove(ClientCacheReader cache);  // 003
        static partial void LoadPrint(ClientCacheReader cache);            // 004, 005
        static partial void LoadBank(ClientCacheReader cache);             // 006
        static partial void LoadFundGroup(ClientCacheReader cache);        // 007, 010
        static partial void LoadInsTradeScreen(ClientCacheReader cache);   // 011
        static partial void LoadRiskQuery(ClientCacheReader cache);        // 012
        static partial void LoadFixedIncome(ClientCacheReader cache);      // 013
    }
}
