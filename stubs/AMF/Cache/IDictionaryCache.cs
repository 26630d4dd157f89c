// Stand-in for AMF.Cache.IDictionaryCache (AMF host framework): an item of a data dictionary (数据字典) in the client cache.
namespace AMF.Cache
{
    public interface IDictionaryCache
    {
        int DictionaryNo { get; }
        string SubDicCode { get; }
        string SubDicName { get; }
        bool IsNull();
    }
}
