/*
 * Reads cached dictionary items and looks one up by the pair of dictionary number and code.
 */
namespace O.BizCommon.Cache
{
    /// <summary>The cached data dictionaries.</summary>
    public interface IDictionaryCacheTable : ICacheReader<IDictionaryCache>, ICacheInfo
    {
        IDictionaryCache GetPK(int dictionaryNo, string subNo);
        IDictionaryCache GetPK(int dictionaryNo, string subNo, bool queryServer);
    }
}
