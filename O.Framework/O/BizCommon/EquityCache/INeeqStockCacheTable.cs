/*
 * Declares lookups of cached NEEQ securities by code and market, one at a time or as a batch of
 * INeeqStockPKInput keys, with or without a queryServer flag.
 */
using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached NEEQ securities.</summary>
    public interface INeeqStockCacheTable : ICacheReader<INeeqStockCache>, ICacheInfo
    {
        INeeqStockCache GetPK(string reportCode, int marketNo, bool queryServer);
        List<INeeqStockCache> GetPKs(List<INeeqStockPKInput> inputs);
        List<INeeqStockCache> GetPKs(List<INeeqStockPKInput> inputs, bool queryServer);
    }
}
