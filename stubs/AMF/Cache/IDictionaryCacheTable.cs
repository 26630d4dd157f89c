// Stand-in for AMF.Cache.IDictionaryCacheTable (AMF host framework): the cached data dictionaries.
namespace AMF.Cache
{
    public interface IDictionaryCacheTable
    {
        CacheInitStatus Status { get; }
        /// <summary>The item of a dictionary with a code, or an empty one (IsNull); refresh asks for a reload.</summary>
        IDictionaryCache GetPK(int dictionaryNo, string subDicCode, bool refresh);
    }
}
