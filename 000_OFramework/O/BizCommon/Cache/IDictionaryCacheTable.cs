using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached data dictionaries.</summary>
    public interface IDictionaryCacheTable : ICacheReader<IDictionaryCache>
    {
        /// <summary>The entry of a code in a dictionary, or an empty record (IsNull).</summary>
        IDictionaryCache GetPK(int dictionaryNo, string itemCode);

        /// <summary>The same lookup; every entry is loaded with the table.</summary>
        IDictionaryCache GetPK(int dictionaryNo, string itemCode, bool queryServer);
    }
}
