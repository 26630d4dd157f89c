using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached operators.</summary>
    public class OperatorCacheTable : CacheTable<IOperatorCache>, IOperatorCacheTable
    {
        public OperatorCacheTable()
            : base(() => new OperatorCache())
        {
        }

        public IOperatorCache GetPK(int operatorNo)
        {
            return First(o => o.OperatorNo == operatorNo);
        }
    }
}
