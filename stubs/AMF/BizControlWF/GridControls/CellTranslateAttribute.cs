// Stand-in for AMF.BizControlWF.GridControls.CellTranslateAttribute (AMF host framework): the grid
// column showing a key property shows the named field of the cache record with that key.
using System;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class CellTranslateAttribute : Attribute
    {
        public CellTranslateAttribute(Type cacheTableType, string fieldName)
        {
            CacheTableType = cacheTableType;
            FieldName = fieldName;
        }

        /// <summary>The cache table interface (e.g. IFundCacheTable) whose GetPK finds the record.</summary>
        public Type CacheTableType { get; private set; }
        public string FieldName { get; private set; }
    }
}
