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
        /// <summary>The record; refresh asks for a reload, which a loaded table doesn't need.</summary>
        ICombiCache GetPK(int combiId, bool refresh);
        List<ICombiCache> GetAll();
        ICombiCache Find(Predicate<ICombiCache> match);
        List<ICombiCache> FindAll(Predicate<ICombiCache> match);
    }
}
