// Stand-in for AMF.Cache.ICombiCacheTable (AMF host framework): the cached combis.
using System;
using System.Collections.Generic;

namespace AMF.Cache
{
    public interface ICombiCacheTable
    {
        CacheInitStatus Status { get; }
        /// <summary>The record, or an empty one (IsNull) when there is none.</summary>
        ICombiCache GetPK(int combiId);
        List<ICombiCache> GetAll();
        ICombiCache Find(Predicate<ICombiCache> match);
        List<ICombiCache> FindAll(Predicate<ICombiCache> match);
    }
}
