/*
 * Declares how a cached spot order is looked up by entrust serial number, with an overload that
 * also takes a queryServer flag.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot orders (沪深/股转现货委托).</summary>
    public interface ISpotEntrustCacheTable : ICacheReader<ISpotEntrustCache>, ICacheInfo
    {
        ISpotEntrustCache GetPK(int entrustSerialNo);
        ISpotEntrustCache GetPK(int entrustSerialNo, bool queryServer);
    }
}
