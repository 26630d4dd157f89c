using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached markets.</summary>
    public interface IMarketCacheTable : ICacheReader<IMarketCache>
    {
        /// <summary>The record, or an empty record (IsNull) when there is none.</summary>
        IMarketCache GetPK(int marketNo);

        /// <summary>The same lookup; every record is loaded with the table, so queryServer asks nothing more.</summary>
        IMarketCache GetPK(int marketNo, bool queryServer);
    }
}
