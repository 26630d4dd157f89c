// Stand-in for AMF.Cache.IOperatorCacheTable (AMF host framework): the cached operators.
using System;
using System.Collections.Generic;

namespace AMF.Cache
{
    public interface IOperatorCacheTable
    {
        CacheInitStatus Status { get; }
        /// <summary>The record, or an empty one (IsNull) when there is none.</summary>
        IOperatorCache GetPK(int operatorNo);
        /// <summary>The record; refresh asks for a reload, which a loaded table doesn't need.</summary>
        IOperatorCache GetPK(int operatorNo, bool refresh);
        List<IOperatorCache> GetAll();
        IOperatorCache Find(Predicate<IOperatorCache> match);
        List<IOperatorCache> FindAll(Predicate<IOperatorCache> match);
    }
}
