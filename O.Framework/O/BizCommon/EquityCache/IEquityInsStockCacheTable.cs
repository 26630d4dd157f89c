using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;
using O.Common.Public;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached instruction securities, by instruction and number.</summary>
    public interface IEquityInsStockCacheTable : ICacheReader<IEquityInsStockCache>, ICacheInfo
    {
        /// <summary>The securities of an instruction, by their number.</summary>
        List<IEquityInsStockCache> Get1(int insId);

        /// <summary>Whether the table has been loaded.</summary>
        CacheInitStatus Status { get; }
    }
}
