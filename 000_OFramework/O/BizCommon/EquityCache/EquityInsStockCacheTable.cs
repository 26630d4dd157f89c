using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached instruction securities.</summary>
    public class EquityInsStockCacheTable : CacheTable<IEquityInsStockCache>, IEquityInsStockCacheTable
    {
        public EquityInsStockCacheTable()
            : base(() => new EquityInsStockCache())
        {
        }

        public List<IEquityInsStockCache> Get1(int insId)
        {
            return FindAll(o => o.InsId == insId).OrderBy(o => o.InsStockId).ToList();
        }
    }
}
