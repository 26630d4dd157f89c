/*
 * Batch lookup of futures trade-available cash by fund and unit; the implementation ignores
 * queryServer and keys each input as "FundId|AssetId".
 */
using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures trade-available cash (期货可用资金).</summary>
    public interface IFutureTradeAvailCacheTable : ICacheReader<IFutureTradeAvailCache>, ICacheInfo
    {
        List<IFutureTradeAvailCache> GetPKs(List<IFutureTradeAvailPKInput> inputs, bool queryServer);
    }
}
