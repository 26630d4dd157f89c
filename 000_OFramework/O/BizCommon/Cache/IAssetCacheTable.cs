using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached asset units.</summary>
    public interface IAssetCacheTable : ICacheReader<IAssetCache>
    {
        /// <summary>The record, or an empty record (IsNull) when there is none.</summary>
        IAssetCache GetPK(int assetId);
    }
}
