using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached Shanghai/Shenzhen bonds.</summary>
    public interface IShszBondCacheTable : ICacheReader<IShszBondCache>
    {
        /// <summary>The bond, or an empty record (IsNull); every bond is loaded with the table.</summary>
        IShszBondCache GetPK(string reportCode, int marketNo, bool queryServer);
    }
}
