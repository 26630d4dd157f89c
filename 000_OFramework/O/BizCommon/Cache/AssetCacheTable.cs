using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached asset units.</summary>
    public class AssetCacheTable : CacheTable<IAssetCache>, IAssetCacheTable
    {
        public AssetCacheTable()
            : base(() => new AssetCache())
        {
        }

        public IAssetCache GetPK(int assetId)
        {
            return First(o => o.AssetId == assetId);
        }
    }
}
