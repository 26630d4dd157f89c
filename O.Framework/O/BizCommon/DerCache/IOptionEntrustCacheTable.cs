/*
 * Lookup by entrust serial number; OptionEntrustCacheTable implements both overloads with the same
 * lookup and ignores queryServer.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached stock option orders (期权委托).</summary>
    public interface IOptionEntrustCacheTable : ICacheReader<IOptionEntrustCache>, ICacheInfo
    {
        IOptionEntrustCache GetPK(int entrustSerialNo);
        IOptionEntrustCache GetPK(int entrustSerialNo, bool queryServer);
    }
}
