using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: an inter-bank instruction (银行间指令), by InsId.</summary>
    public class BankInsCacheTable : CacheTable<IBankInsCache, BankInsCache>
    {
        public BankInsCacheTable()
            : base(r => new object[] { r.InsId })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IBankInsCache GetPK(int insId)
        {
            return GetByKey(insId);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IBankInsCache GetPK(int insId, bool queryServer)
        {
            return GetByKey(insId);
        }
    }
}
