using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot deals (现货成交).</summary>
    public interface ISpotRealdealCacheTable : ICacheReader<ISpotRealdealCache>, ICacheInfo
    {
        /// <summary>The deals of an instruction (index 5: by instruction number).</summary>
        List<ISpotRealdealCache> Get5(int insId);
    }
}
