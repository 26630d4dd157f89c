/*
 * Batch lookup of option trade-available cash by fund and unit; the implementation ignores
 * queryServer and keys each input as "FundId|AssetId".
 */
using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached option trade-available cash (期权可用资金).</summary>
    public interface IOptionTradeAvailCacheTable : ICacheReader<IOptionTradeAvailCache>, ICacheInfo
    {
        List<IOptionTradeAvailCache> GetPKs(List<IOptionTradeAvailPKInput> inputs, bool queryServer);
    }
}
