/*
 * Lookup by entrust serial number; FutureEntrustCacheTable implements both overloads with the same
 * lookup and ignores queryServer.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures orders (期货委托).</summary>
    public interface IFutureEntrustCacheTable : ICacheReader<IFutureEntrustCache>, ICacheInfo
    {
        IFutureEntrustCache GetPK(int entrustSerialNo);
        IFutureEntrustCache GetPK(int entrustSerialNo, bool queryServer);
    }
}
