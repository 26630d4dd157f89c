/*
 * Keys advice stock lines by AdvSerialNo and gathers the lines of one advice in serial order.
 */
using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached stocks of the investment advices, by serial number.</summary>
    public class AdviseStockCacheTable : CacheTable<IAdviseStockCache, AdviseStockCache>, IAdviseStockCacheTable
    {
        public AdviseStockCacheTable()
            : base(o => (object)o.AdvSerialNo, () => new AdviseStockCache())
        {
        }

        /// <summary>
        /// Filters with FindAll, then sorts that list in place, so serials 7, 3, 5 come back as 3,
        /// 5, 7.
        /// </summary>
        public List<IAdviseStockCache> Get1(int adviseId)
        {
            var stocks = FindAll(o => o.AdviseId == adviseId);
            stocks.Sort((a, b) => a.AdvSerialNo.CompareTo(b.AdvSerialNo));
            return stocks;
        }
    }
}
