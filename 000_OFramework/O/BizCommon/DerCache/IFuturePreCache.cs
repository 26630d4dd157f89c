using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A futures pre-order (期货预埋单) of an advice's scheme in the client cache: its investment type and combined-order type.</summary>
    public interface IFuturePreCache : ICachePersistent
    {
        int SchemeSerialNo { get; }
        char InvestType { get; }
        char CmborderType { get; }
    }
}
