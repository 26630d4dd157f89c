/*
 * Refreshes derivative and equity cache tables in the background, and reads trade-availability
 * rows for a filtered set of assets. Each SyncNow overload takes its table from a context cache
 * reader. It asks the shared AsyncManager to stop any job still running for that table type, then
 * starts a new job that runs SyncCacheInternal. Each ForceGetAll overload calls GetAssets, turns
 * every returned asset into an asset and fund key pair, and looks those keys up in the matching
 * availability table. Exceptions raised inside background jobs go to ExeptionHandler.
 */
namespace O.Menu.Manage.RiskQuery
{
    using O.Common.GlobalContext;
    using O.Common.Thread;
    using O.BizCommon.Cache;
    using O.BizCommon.DerCache;
    using O.Common.LogicService;
    using O.BizCommon.EquityCache;
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.Linq;

    public static class DerCacheEx
    {
        /// <summary>
        /// An asset passes GetAssets only if its market list contains at least one of these
        /// numbers. The array is set once in the static constructor and only read afterwards.
        /// </summary>
        private static int[] _marketArray;
        /// <summary>
        /// One job runner shared by every SyncNow overload, so a later call for the same table type
        /// can find and stop an earlier job.
        /// </summary>
        private static AsyncManager _asyncManager;

        static DerCacheEx()
        {
            _marketArray = new[] { 3, 4, 7, 9, 34 };
            // The callback given to AsyncManager sends exceptions thrown inside jobs to
            // ExeptionHandler for logging.
            _asyncManager = new AsyncManager(p =>
            {
                ExeptionHandler(p);
            });
        }

        /// <summary>
        /// Returns assets from the client asset cache that have positive asset and fund ids and
        /// asset status '1'. The asset's fund must also have status '1', and its market list must
        /// share at least one number with _marketArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAssetCache[] GetAssets()
        {
            IAssetCache[] value;
            string marketList = string.Empty;
            Predicate<IAssetCache> assetCondition = p =>
            {
                // Because || short-circuits, the fund lookup and the string checks run only for
                // rows that already pass the id and asset-status checks.
                if (p.AssetId < 1
                    || p.FundId < 1
                    || p.AssetStatus != '1'
                    || GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Fund.GetPK(p.FundId, false).FundStatus != '1'
                    )
                {
                    return false;
                }
                // Wrapping the list in commas makes each number match only as a whole item. For
                // example, "3,34" becomes ",3,34,", which contains both ",3," and ",34,". "13"
                // becomes ",13,", which does not contain ",3,".
                marketList = ",{0},".FormatWith(p.MarketNoList);
                // The loop returns at the first listed market it finds, so the order of
                // _marketArray changes only how soon it stops, not the result.
                foreach (int m in _marketArray)
                {
                    if (marketList.Contains(",{0},".FormatWith(m)))
                    {
                        return true;
                    }
                }
                return false;
            };
            // The predicate overwrites the captured marketList for each row it tests. The matching
            // rows are materialised into a new array.
            value = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Asset.FindAll(assetCondition).ToArray();
            return value;
        }



        /// <summary>
        /// Logs the exception under this module and class name, passing true as the last argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ExeptionHandler(Exception ex)
        {
            GContext.Get<ILogManager>().LogException("O.Menu.Manage.RiskQuery", "DerCacheEx", ex, true);
        }
        #region FutureTradeAvailCache
        /// <summary>
        /// Background job body for every SyncNow overload: reloads all rows of the given table from
        /// the server, unless the job has already been told to stop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SyncCacheInternal<TableType, CacheType>(AsyncContext context, TableType table)
            where TableType : ICacheReader<CacheType>, ICacheInfo
            where CacheType : ICachePersistent
            {
            // A job whose stop is requested before it reaches this check returns without
            // contacting the server. Once RefreshFromServerAll has started, this check no longer
            // applies.
            if (context.NeedStop)
            {
                return;
            }
            table.RefreshFromServerAll();
            }

        /// <summary>
        ///  同步获取今日交易期货可用资金缓存表
        /// </summary>
        /// <param name="table">今日交易期货可用资金缓存表</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SyncNow(this IFutureTradeAvailCacheTable table)
        {
            // The table that gets synced is the one held by the derivative cache reader, not the
            // receiver this method was called on.
            var fTradeAvailCacheTable = GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FutureTradeAvail;
            // The same generic method is passed to IsRunning, StopInvoke and BeginInvoke, so the
            // check and the stop apply to the job that this overload starts for this table type.
            if (_asyncManager.IsRunning<IFutureTradeAvailCacheTable>(SyncCacheInternal<IFutureTradeAvailCacheTable, IFutureTradeAvailCache>))
            {
                _asyncManager.StopInvoke<IFutureTradeAvailCacheTable>(SyncCacheInternal<IFutureTradeAvailCacheTable, IFutureTradeAvailCache>);
            }
            // The new job starts after any stop request, so the fresh refresh is the last thing
            // queued for this table.
            _asyncManager.BeginInvoke<IFutureTradeAvailCacheTable>(SyncCacheInternal<IFutureTradeAvailCacheTable, IFutureTradeAvailCache>, fTradeAvailCacheTable);
        }

        /// <summary>
        /// Builds one key from each asset returned by GetAssets and fetches the matching futures
        /// trade availability rows. For example, three qualifying assets give three keys in a
        /// single GetPKs call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<IFutureTradeAvailCache> ForceGetAll(this IFutureTradeAvailCacheTable table)
        {
            var assets = GetAssets();
            var pkInputs = assets.Select<IAssetCache, IFutureTradeAvailPKInput>(p =>
            {
                return new FutureTradeAvailPKInput
                {
                    AssetId = p.AssetId,
                    FundId = p.FundId
                };
            }).ToList();
            // With no qualifying assets, the lookup is skipped and a new empty list is returned.
            if (pkInputs.Count <= 0)
            {
                return new List<IFutureTradeAvailCache>();
            }
            // GetPKs is called with true here, while the fund lookup in GetAssets passes false.
            return GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FutureTradeAvail.GetPKs(pkInputs, true).ToList();
        }

        /// <summary>
        /// 同步获取交易期权可用资金缓存表
        /// </summary>
        /// <param name="table">交易期权可用资金缓存表</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SyncNow(this IOptionTradeAvailCacheTable table)
        {
            // Same stop-then-start sequence, applied to the option trade availability table from
            // the derivative cache reader.
            var oTradeAvailCacheTable = GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().OptionTradeAvail;
            if (_asyncManager.IsRunning<IOptionTradeAvailCacheTable>(SyncCacheInternal<IOptionTradeAvailCacheTable, IOptionTradeAvailCache>))
            {
                _asyncManager.StopInvoke<IOptionTradeAvailCacheTable>(SyncCacheInternal<IOptionTradeAvailCacheTable, IOptionTradeAvailCache>);
            }
            _asyncManager.BeginInvoke<IOptionTradeAvailCacheTable>(SyncCacheInternal<IOptionTradeAvailCacheTable, IOptionTradeAvailCache>, oTradeAvailCacheTable);
        }

        /// <summary>
        /// Option version of ForceGetAll: the same asset filter and key building, looked up in
        /// OptionTradeAvail.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<IOptionTradeAvailCache> ForceGetAll(this IOptionTradeAvailCacheTable table)
        {
            var assets = GetAssets();
            var pkInputs = assets.Select<IAssetCache, IOptionTradeAvailPKInput>(p =>
            {
                return new OptionTradeAvailPKInput
                {
                    AssetId = p.AssetId,
                    FundId = p.FundId
                };
            }).ToList();
            if (pkInputs.Count <= 0)
            {
                return new List<IOptionTradeAvailCache>();
            }
            return GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().OptionTradeAvail.GetPKs(pkInputs, true).ToList();
        }

        /// <summary>
        /// 同步获取期货开仓可用缓存表
        /// </summary>
        /// <param name="table">期货开仓可用缓存表</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SyncNow(this IFutureInsAvailCacheTable table)
        {
            // Same stop-then-start sequence, applied to the futures open-position availability
            // table.
            var fInsAvailCacheTable = GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FutureInsAvail;
            if (_asyncManager.IsRunning<IFutureInsAvailCacheTable>(SyncCacheInternal<IFutureInsAvailCacheTable, IFutureInsAvailCache>))
            {
                _asyncManager.StopInvoke<IFutureInsAvailCacheTable>(SyncCacheInternal<IFutureInsAvailCacheTable, IFutureInsAvailCache>);
            }
            _asyncManager.BeginInvoke<IFutureInsAvailCacheTable>(SyncCacheInternal<IFutureInsAvailCacheTable, IFutureInsAvailCache>, fInsAvailCacheTable);
        }

        /// <summary>
        /// The same asset filter and key building, looked up in FutureInsAvail. It returns an empty
        /// list when no asset qualifies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<IFutureInsAvailCache> ForceGetAll(this IFutureInsAvailCacheTable table)
        {
            var assets = GetAssets();
            var pkInputs = assets.Select<IAssetCache, IFutureInsAvailPKInput>(p =>
            {
                return new FutureInsAvailPKInput
                {
                    AssetId = p.AssetId,
                    FundId = p.FundId
                };
            }).ToList();
            if (pkInputs.Count <= 0)
            {
                return new List<IFutureInsAvailCache>();
            }
            return GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FutureInsAvail.GetPKs(pkInputs, true).ToList();
        }

        /// <summary>
        ///   立即同步交易持仓可用信息表
        /// </summary>
        /// <param name="table">交易持仓可用信息表</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SyncNow(this IFuturePositionAvailCacheTable table)
        {
            // The table is taken from the derivative cache reader; the receiver is not used.
            IFuturePositionAvailCacheTable fuPositionAvailCacheTable = GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FuturePositionAvail;
            //同步表
            if (_asyncManager.IsRunning<IFuturePositionAvailCacheTable>(SyncCacheInternal<IFuturePositionAvailCacheTable, IFuturePositionAvailCache>))
            {
                _asyncManager.StopInvoke<IFuturePositionAvailCacheTable>(SyncCacheInternal<IFuturePositionAvailCacheTable, IFuturePositionAvailCache>);
            }

            _asyncManager.BeginInvoke<IFuturePositionAvailCacheTable>(SyncCacheInternal<IFuturePositionAvailCacheTable, IFuturePositionAvailCache>, fuPositionAvailCacheTable);
        }


        /// <summary>
        /// Restarts the background refresh of the futures position limit table. The local
        /// variable's name says availability, but it holds FuturePositionLimit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SyncNow(this IFuturePositionLimitCacheTable table)
        {
            IFuturePositionLimitCacheTable fuPositionAvailCacheTable = GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FuturePositionLimit;
            //同步表
            if (_asyncManager.IsRunning<IFuturePositionLimitCacheTable>(SyncCacheInternal<IFuturePositionLimitCacheTable, IFuturePositionLimitCache>))
            {
                _asyncManager.StopInvoke<IFuturePositionLimitCacheTable>(SyncCacheInternal<IFuturePositionLimitCacheTable, IFuturePositionLimitCache>);
            }

            _asyncManager.BeginInvoke<IFuturePositionLimitCacheTable>(SyncCacheInternal<IFuturePositionLimitCacheTable, IFuturePositionLimitCache>, fuPositionAvailCacheTable);
        }
        #endregion
        #region EquityCache
        /// <summary>
        ///  立即同步沪深持仓资金缓存
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SyncNow(this IShszCashCacheTable table)
        {
            // The equity overloads read their tables from the equity cache reader, but share the
            // same AsyncManager and SyncCacheInternal as the derivative ones.
            IShszCashCacheTable shszCash = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().ShszCash;
            //同步表
            if (_asyncManager.IsRunning<IShszCashCacheTable>(SyncCacheInternal<IShszCashCacheTable, IShszCashCache>))
            {
                _asyncManager.StopInvoke<IShszCashCacheTable>(SyncCacheInternal<IShszCashCacheTable, IShszCashCache>);
            }

            _asyncManager.BeginInvoke<IShszCashCacheTable>(SyncCacheInternal<IShszCashCacheTable, IShszCashCache>, shszCash);
        }

        /// <summary>
        /// Restarts the refresh of the Shanghai-Shenzhen trade availability table. The local
        /// variable is named shszCash but holds ShszTradeAvail.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SyncNow(this IShszTradeAvailCacheTable table)
        {
            IShszTradeAvailCacheTable shszCash = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().ShszTradeAvail;
            //同步表
            if (_asyncManager.IsRunning<IShszTradeAvailCacheTable>(SyncCacheInternal<IShszTradeAvailCacheTable, IShszTradeAvailCache>))
            {
                _asyncManager.StopInvoke<IShszTradeAvailCacheTable>(SyncCacheInternal<IShszTradeAvailCacheTable, IShszTradeAvailCache>);
            }

            _asyncManager.BeginInvoke<IShszTradeAvailCacheTable>(SyncCacheInternal<IShszTradeAvailCacheTable, IShszTradeAvailCache>, shszCash);
        }

        /// <summary>
        /// Restarts the refresh of the NEEQ cash table, using the same stop-then-start sequence as
        /// the other overloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SyncNow(this INeeqCashCacheTable table)
        {
            INeeqCashCacheTable neeqCashTable = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().NeeqCash;
            //同步表
            if (_asyncManager.IsRunning<INeeqCashCacheTable>(SyncCacheInternal<INeeqCashCacheTable, INeeqCashCache>))
            {
                _asyncManager.StopInvoke<INeeqCashCacheTable>(SyncCacheInternal<INeeqCashCacheTable, INeeqCashCache>);
            }

            _asyncManager.BeginInvoke<INeeqCashCacheTable>(SyncCacheInternal<INeeqCashCacheTable, INeeqCashCache>, neeqCashTable);
        }
        #endregion
    }
}
