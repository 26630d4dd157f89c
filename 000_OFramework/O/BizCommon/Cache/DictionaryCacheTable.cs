using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached data dictionaries.</summary>
    public class DictionaryCacheTable : CacheTable<IDictionaryCache>, IDictionaryCacheTable
    {
        public DictionaryCacheTable()
            : base(() => new DictionaryCache())
        {
        }

        public IDictionaryCache GetPK(int dictionaryNo, string itemCode)
        {
            return First(o => o.DictionaryNo == dictionaryNo && o.ItemCode == itemCode);
        }

        public IDictionaryCache GetPK(int dictionaryNo, string itemCode, bool queryServer)
        {
            return GetPK(dictionaryNo, itemCode);
        }
    }
}
