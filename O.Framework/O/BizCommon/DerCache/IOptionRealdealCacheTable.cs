using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached option deals (期权成交).</summary>
    public interface IOptionRealdealCacheTable : ICacheReader<IOptionRealdealCache>, ICacheInfo
    {

    }
}
