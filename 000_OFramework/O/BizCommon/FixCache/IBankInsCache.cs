using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: an inter-bank instruction (银行间指令).</summary>
    public interface IBankInsCache : ICachePersistent
    {
        int InsId { get; }
    }
}
