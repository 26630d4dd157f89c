/*
 * Batch lookup of open-available figures by fund and unit; the implementation ignores queryServer
 * and keys each input as "FundId|AssetId".
 */
using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures open-available figures (期货开仓可用).</summary>
    public interface IFutureInsAvailCacheTable : ICacheReader<IFutureInsAvailCache>, ICacheInfo
    {
        List<IFutureInsAvailCache> GetPKs(List<IFutureInsAvailPKInput> inputs, bool queryServer);
    }
}
