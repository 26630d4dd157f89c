// Stand-in for the AMF host framework's dictionary cache table, filled by the client's start.
namespace AMF.Cache
{
    public class DictionaryCacheTable : CacheTable<IDictionaryCache, string>, IDictionaryCacheTable
    {
        public DictionaryCacheTable()
            : base(r => r.DictionaryNo + "|" + r.SubDicCode, () => new DictionaryCache())
        {
        }

        public IDictionaryCache GetPK(int dictionaryNo, string subDicCode, bool refresh)
        {
            return FindByKey(dictionaryNo + "|" + subDicCode);
        }
    }
}
