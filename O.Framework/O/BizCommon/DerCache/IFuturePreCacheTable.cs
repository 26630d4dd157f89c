using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures orders waiting to be sent.</summary>
    public interface IFuturePreCacheTable : ICacheReader<IFuturePreCache>, ICacheInfo
    {
        IFuturePreCache GetPK(int advSerialNo);
        IFuturePreCache GetPK(int advSerialNo, bool queryServer);
    }
}
