/*
 * Stores futures open-available figures under a "FundId|AssetId" string key; GetPKs rebuilds that
 * key from each input.
 */
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures open-available figures (期货开仓可用), by fund and unit.</summary>
    public class FutureInsAvailCacheTable : CacheTable<IFutureInsAvailCache, IFutureInsAvailCache>, IFutureInsAvailCacheTable
    {
        public FutureInsAvailCacheTable()
            : base(o => (object)(o.FundId + "|" + o.AssetId), null)
        {
        }

        public List<IFutureInsAvailCache> GetPKs(List<IFutureInsAvailPKInput> inputs, bool queryServer)
        {
            // The key text must match the constructor's exactly: FundId 3, AssetId 12 give "3|12",
            // and the bar keeps 1|23 and 12|3 apart. queryServer is not read.
            return GetMany(inputs.Select(p => (object)(p.FundId + "|" + p.AssetId)));
        }
    }
}
