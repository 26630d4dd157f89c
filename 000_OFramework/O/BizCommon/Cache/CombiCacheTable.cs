using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached combinations.</summary>
    public class CombiCacheTable : CacheTable<ICombiCache>, ICombiCacheTable
    {
        public CombiCacheTable()
            : base(() => new CombiCache())
        {
        }

        public ICombiCache GetPK(int combiId)
        {
            return First(o => o.CombiId == combiId);
        }

        public ICombiCache GetPK(int combiId, bool queryServer)
        {
            return GetPK(combiId);
        }
    }
}
