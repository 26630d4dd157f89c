using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a security of an inter-bank instruction (银行间指令证券).</summary>
    public interface IBankInsStockCache : ICachePersistent
    {
        int InsId { get; }
        int InsStockId { get; }
    }
}
