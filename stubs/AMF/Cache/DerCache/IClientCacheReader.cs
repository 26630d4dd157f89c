// Stand-in for AMF.Cache.DerCache.IClientCacheReader (AMF host framework): the client's derivative
// caches: the futures light-weight strategy schemes (期货轻量策略方案).
namespace AMF.Cache.DerCache
{
    public interface IClientCacheReader
    {
        FutsptLightwghtschqryCacheTable FutsptLightwghtschqry { get; }
    }
}
