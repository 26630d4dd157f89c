using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot holdings.</summary>
    public interface ISpotPositionCacheTable : ICacheReader<ISpotPositionCache>, ICacheInfo
    {
        /// <summary>The holdings of an asset unit in a security.</summary>
        List<ISpotPositionCache> Get2(int assetId, string reportCode, int marketNo);
    }
}
