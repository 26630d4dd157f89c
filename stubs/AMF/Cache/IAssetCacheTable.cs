// Stand-in for AMF.Cache.IAssetCacheTable (AMF host framework): the cached assets.
using System;
using System.Collections.Generic;

namespace AMF.Cache
{
    public interface IAssetCacheTable
    {
        CacheInitStatus Status { get; }
        /// <summary>The record, or an empty one (IsNull) when there is none.</summary>
        IAssetCache GetPK(int assetId);
        /// <summary>The record; refresh asks for a reload, which a loaded table doesn't need.</summary>
        IAssetCache GetPK(int assetId, bool refresh);
        List<IAssetCache> GetAll();
        IAssetCache Find(Predicate<IAssetCache> match);
        List<IAssetCache> FindAll(Predicate<IAssetCache> match);
    }
}
