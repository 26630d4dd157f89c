using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.Common.GlobalContext;
using IClientCacheReader = O.BizCommon.EquityCache.IClientCacheReader;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// Adds a spot order to the shared client cache only when its serial number is not there yet.
    /// </summary>
    public class EntrustCache
    {
        /// <summary>
        /// 插入委托否则不管
        /// </summary>
        /// <param name="cacheData"></param>
        public void AddTempSpotEntrust(SpotEntrustCache cacheData)
        {
            // Serial numbers of zero or below are treated as unassigned and never cached. A null
            // cacheData is not checked and throws here.
            if (cacheData.EntrustSerialNo <= 0) { return; }
            var spotEntrustCachTable = GContext.Get<IClientCacheReader>().SpotEntrust;
            // The check and the insert are under one lock on the table, so two callers cannot both
            // insert the same serial number.
            lock (spotEntrustCachTable)
            {
                var k = spotEntrustCachTable.GetPK(cacheData.EntrustSerialNo, false);
                if (k != null && !k.IsNull())
                {
                    return;
                }
                (spotEntrustCachTable as ICache<SpotEntrustCache>).Insert(cacheData, true, true);
            }
        }
    }
}
