using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A futures order waiting to be sent (预埋单).</summary>
    public interface IFuturePreCache : ICachePersistent
    {
        int AdvSerialNo { get; }
    }
}
