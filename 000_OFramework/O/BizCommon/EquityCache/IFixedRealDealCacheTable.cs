using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached fixed-income and repo deals.</summary>
    public interface IFixedRealDealCacheTable : ICacheReader<IFixedRealDealCache>
    {
        /// <summary>The deal, or an empty record (IsNull); every deal is loaded with the table.</summary>
        IFixedRealDealCache GetPK(int realdealSerialNo, bool queryServer);
    }
}
