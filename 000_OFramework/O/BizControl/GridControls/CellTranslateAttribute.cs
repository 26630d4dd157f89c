using System;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// The grid column showing an id shows instead the named field of the record the id keys in a
    /// client cache table (given by its interface, e.g. IFundCacheTable and "FundName").
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellTranslateAttribute : Attribute
    {
        public CellTranslateAttribute(Type cacheTableType, string displayField)
            : this(cacheTableType, displayField, "")
        {
        }

        public CellTranslateAttribute(Type cacheTableType, string displayField, string columnName)
        {
            CacheTableType = cacheTableType;
            DisplayField = displayField;
            ColumnName = columnName;
        }

        public Type CacheTableType { get; private set; }
        public string DisplayField { get; private set; }
        /// <summary>The name the column's layout is kept under.</summary>
        public string ColumnName { get; private set; }
    }
}
