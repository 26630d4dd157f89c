using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached holdings.</summary>
    public interface ISpotPositionCacheTable : ICacheReader<ISpotPositionCache>
    {
        /// <summary>The holdings of an asset unit in a security.</summary>
        List<ISpotPositionCache> Get2(int assetId, string reportCode, int marketNo);
    }
}
