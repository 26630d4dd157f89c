using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a security of an inter-bank instruction (银行间指令证券), by InsId, InsStockId.</summary>
    public class BankInsStockCacheTable : CacheTable<IBankInsStockCache, BankInsStockCache>
    {
        public BankInsStockCacheTable()
            : base(r => new object[] { r.InsId, r.InsStockId })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBankInsStockCache GetPK(int insId, int insStockId)
        {
            return GetByKey(insId, insStockId);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBankInsStockCache GetPK(int insId, int insStockId, bool queryServer)
        {
            return GetByKey(insId, insStockId);
        }
    
        /// <summary>The securities of an instruction.</summary>
        public List<IBankInsStockCache> Get1(int insId)
        {
            return FindAll(r => r.InsId == insId);
        }
    }
}
