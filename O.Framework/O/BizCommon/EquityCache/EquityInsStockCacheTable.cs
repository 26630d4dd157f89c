/*
 * Keys instruction security lines by a composite string of InsId and InsStockId and lists one
 * instruction's lines in InsStockId order.
 */
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached instruction securities, by instruction and number.</summary>
    public class EquityInsStockCacheTable : CacheTable<IEquityInsStockCache, EquityInsStockCache>, IEquityInsStockCacheTable
    {
        /// <summary>
        /// The "|" separator keeps InsId 1 with InsStockId 23 ("1|23") distinct from 12 with 3
        /// ("12|3").
        /// </summary>
        public EquityInsStockCacheTable()
            : base(o => (object)(o.InsId + "|" + o.InsStockId), () => new EquityInsStockCache())
        {
        }

        /// <summary>
        /// OrderBy builds a new list and keeps rows with equal InsStockId in their found order.
        /// </summary>
        public List<IEquityInsStockCache> Get1(int insId)
        {
            return FindAll(o => o.InsId == insId).OrderBy(o => o.InsStockId).ToList();
        }
    }
}
