using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached entrust directions.</summary>
    public class EntrustDirectionDefineCacheTable : CacheTable<IEntrustDirectionDefineCache>, IEntrustDirectionDefineCacheTable
    {
        public EntrustDirectionDefineCacheTable()
            : base(() => new EntrustDirectionDefineCache())
        {
        }

        public IEntrustDirectionDefineCache GetPK(int entrustDirection)
        {
            return First(o => o.EntrustDirection == entrustDirection);
        }

        public IEntrustDirectionDefineCache GetPK(int entrustDirection, bool queryServer)
        {
            return GetPK(entrustDirection);
        }
    }
}
