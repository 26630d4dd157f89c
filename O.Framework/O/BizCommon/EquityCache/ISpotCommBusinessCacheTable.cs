/*
 * Declares how a spot order business is looked up by its four-part key of market, platform, kind
 * and direction.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot order businesses.</summary>
    public interface ISpotCommBusinessCacheTable : ICacheReader<ISpotCommBusinessCache>, ICacheInfo
    {
        ISpotCommBusinessCache GetPK(int marketNo, int tradePlatform, int stockType, int entrustDirection);
    }
}
