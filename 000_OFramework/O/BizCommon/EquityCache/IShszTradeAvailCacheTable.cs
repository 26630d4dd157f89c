using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached free cash of the asset units.</summary>
    public interface IShszTradeAvailCacheTable : ICacheReader<IShszTradeAvailCache>
    {
        /// <summary>The asset unit's free cash, or an empty record (IsNull); every unit is loaded with the table.</summary>
        IShszTradeAvailCache GetPK(int fundId, int assetId, bool queryServer);
    }
}
