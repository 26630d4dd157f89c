using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached operators.</summary>
    public interface IOperatorCacheTable : ICacheReader<IOperatorCache>
    {
        /// <summary>The record, or an empty record (IsNull) when there is none.</summary>
        IOperatorCache GetPK(int operatorNo);
    }
}
