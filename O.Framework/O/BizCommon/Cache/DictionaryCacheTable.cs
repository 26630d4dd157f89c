/*
 * Looks up cached dictionary items by a text key made of the dictionary number, '|' and the code.
 * A miss answers a fresh DictionaryCache whose IsNull is true.
 */
namespace O.BizCommon.Cache
{
    /// <summary>The cached dictionary items, by dictionary number and code.</summary>
    public class DictionaryCacheTable : CacheTable<IDictionaryCache, DictionaryCache>, IDictionaryCacheTable
    {
        public DictionaryCacheTable()
            : base(o => (object)(o.DictionaryNo + "|" + o.SubNo), () => new DictionaryCache { SubNo = "", SubDicName = "" })
        {
        }

        public IDictionaryCache GetPK(int dictionaryNo, string subNo)
        {
            // A null subNo joins as empty text, so (5, null) and (5, "") both find the row under
            // key "5|".
            return Get(dictionaryNo + "|" + subNo);
        }

        public IDictionaryCache GetPK(int dictionaryNo, string subNo, bool queryServer)
        {
            return Get(dictionaryNo + "|" + subNo);
        }
    }
}
