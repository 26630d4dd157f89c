using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The stocks of the day's equity instructions.</summary>
    public class EquityInsStockCacheTable : CacheTable<IEquityInsStockCache>
    {
        public EquityInsStockCacheTable()
            : base(() => new EquityInsStockCache())
        {
        }

        /// <summary>The stocks of an instruction (index 1: by instruction number).</summary>
        public List<IEquityInsStockCache> Get1(int insId)
        {
            return FindAll(p => p.InsId == insId);
        }
    }
}
