// Stand-in for AMF.Cache.CacheInitStatus (AMF host framework): how far a cache table has loaded.
namespace AMF.Cache
{
    public enum CacheInitStatus
    {
        NotStarted,
        Loading,
        Finished
    }
}
