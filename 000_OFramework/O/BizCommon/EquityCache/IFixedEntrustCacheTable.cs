using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached fixed-income orders.</summary>
    public interface IFixedEntrustCacheTable : ICacheReader<IFixedEntrustCache>
    {
        /// <summary>The order, or an empty record (IsNull).</summary>
        IFixedEntrustCache GetPK(int entrustSerialNo);
    }
}
