using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached bonds' trading terms.</summary>
    public interface IFixedBondCacheTable : ICacheReader<IFixedBondCache>
    {
        /// <summary>The bond, or an empty record (IsNull); every bond is loaded with the table.</summary>
        IFixedBondCache GetPK(string reportCode, int marketNo, bool queryServer);
    }
}
