using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached combinations.</summary>
    public interface ICombiCacheTable : ICacheReader<ICombiCache>
    {
        /// <summary>The record, or an empty record (IsNull) when there is none.</summary>
        ICombiCache GetPK(int combiId);

        /// <summary>The same lookup; every record is loaded with the table, so queryServer asks nothing more.</summary>
        ICombiCache GetPK(int combiId, bool queryServer);
    }
}
