using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: an inter-bank instruction (银行间指令).</summary>
    public class BankInsCache : CacheRecord, IBankInsCache
    {
        public int InsId { get; set; }
    }
}
