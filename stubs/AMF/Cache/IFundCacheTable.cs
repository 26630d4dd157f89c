// Stand-in for AMF.Cache.IFundCacheTable (AMF host framework): the cached funds.
using System;
using System.Collections.Generic;

namespace AMF.Cache
{
    public interface IFundCacheTable
    {
        CacheInitStatus Status { get; }
        /// <summary>The record, or an empty one (IsNull) when there is none.</summary>
        IFundCache GetPK(int fundId);
        /// <summary>The record; refresh asks for a reload, which a loaded table doesn't need.</summary>
        IFundCache GetPK(int fundId, bool refresh);
        List<IFundCache> GetAll();
        IFundCache Find(Predicate<IFundCache> match);
        List<IFundCache> FindAll(Predicate<IFundCache> match);
    }
}
