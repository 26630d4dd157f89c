using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>A cached record: a security of an inter-bank instruction (银行间指令证券).</summary>
    public class BankInsStockCache : CacheRecord, IBankInsStockCache
    {
        public int InsId { get; set; }
        public int InsStockId { get; set; }
    }
}
