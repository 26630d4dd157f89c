using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached margin-trading (融资融券) businesses.</summary>
    public interface IRzrqCommonBusinessCacheTable : ICacheReader<IRzrqCommonBusinessCache>, ICacheInfo
    {
    }
}
