// Stand-in for the AMF host framework's cached dictionary item; one with no code is the empty record.
namespace AMF.Cache
{
    public class DictionaryCache : IDictionaryCache
    {
        public DictionaryCache()
        {
            SubDicCode = "";
            SubDicName = "";
        }

        public int DictionaryNo { get; set; }
        public string SubDicCode { get; set; }
        public string SubDicName { get; set; }

        public bool IsNull()
        {
            return SubDicCode == "";
        }
    }
}
