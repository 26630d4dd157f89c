using O.BizCommon.DerCache;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using IClientCacheReader = O.BizCommon.DerCache.IClientCacheReader;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 期货缓存管理
    /// </summary>
    public class FutureCacheManager
    {
        /// <summary>
        /// Created eagerly on type load, so GetManager needs no locking.
        /// </summary>
        private static FutureCacheManager _model = new FutureCacheManager();
        private FutureCacheManager() { }

        /// <summary>
        /// 获取缓存管理类
        /// </summary>
        /// <returns></returns>
        public static FutureCacheManager GetManager()
        {
            return _model;
        }

        /// <summary>
        /// 插入临时委托单数据当做流水到达机制以允许先来的流水数据
        /// </summary>
        public void AddTempFutureEntrust(FutureEntrustCache cacheData)
        {
            // Null input or a serial number of zero or below is ignored.
            if (cacheData == null || cacheData.EntrustSerialNo <= 0) { return; }
            var futureEntrustCache = GContext.Get<IClientCacheReader>().FutureEntrust;
            // The lookup and the insert share one lock on the cache table, so duplicates cannot
            // slip in between them.
            lock (futureEntrustCache)
            {
                var k = futureEntrustCache.GetPK(cacheData.EntrustSerialNo, false);
                if (k != null && !k.IsNull())
                {
                    return;
                }
                //添加新缓存
                (futureEntrustCache as ICache<FutureEntrustCache>).Insert(cacheData, true, true);
            }
        }

        /// <summary>
        /// 插入临时预埋单数据当做流水到达机制以允许先来的流水数据
        /// </summary>
        public void AddTempFutureAdv(FuturePreCache cacheData)
        {
            if (cacheData == null || cacheData.AdvSerialNo <= 0) { return; }
            var tempFutureAdvCache = GContext.Get<IClientCacheReader>().FuturePre;
            lock (tempFutureAdvCache)
            {
                var k = tempFutureAdvCache.GetPK(cacheData.AdvSerialNo, false);
                if (k != null && !k.IsNull())
                {
                    return;
                }
                //添加生成的委托
                (tempFutureAdvCache as ICache<FuturePreCache>).Insert(cacheData, true, true);
            }
        }
    }
}
