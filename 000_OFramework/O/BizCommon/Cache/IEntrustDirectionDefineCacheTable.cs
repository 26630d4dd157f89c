using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached entrust directions.</summary>
    public interface IEntrustDirectionDefineCacheTable : ICacheReader<IEntrustDirectionDefineCache>
    {
        /// <summary>The record, or an empty record (IsNull) when there is none.</summary>
        IEntrustDirectionDefineCache GetPK(int entrustDirection);

        /// <summary>The same lookup; every record is loaded with the table, so queryServer asks nothing more.</summary>
        IEntrustDirectionDefineCache GetPK(int entrustDirection, bool queryServer);
    }
}
