using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached instruction securities.</summary>
    public interface IEquityInsStockCacheTable : ICacheReader<IEquityInsStockCache>
    {
        /// <summary>The securities of an instruction, by their number.</summary>
        List<IEquityInsStockCache> Get1(int insId);
    }
}
