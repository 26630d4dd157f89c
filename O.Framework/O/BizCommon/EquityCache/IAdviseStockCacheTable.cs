using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached stocks of the investment advices.</summary>
    public interface IAdviseStockCacheTable : ICacheReader<IAdviseStockCache>, ICacheInfo
    {
        /// <summary>The stocks of an advice, in the order of their serial numbers (empty when none).</summary>
        List<IAdviseStockCache> Get1(int adviseId);
    }
}
