using System;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// The grid column showing a key property shows a field of the record the key finds in a cache
    /// table (the table's type, e.g. IFundCacheTable, and the field, e.g. "FundName").
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellTranslateAttribute : Attribute
    {
        public CellTranslateAttribute(Type tableType, string displayField)
            : this(tableType, displayField, new string[0], new Type[0])
        {
        }

        /// <summary>keyField: the record's field the key is compared with, where it is not the table's own key.</summary>
        public CellTranslateAttribute(Type tableType, string displayField, string keyField)
            : this(tableType, displayField, new[] { keyField }, new Type[0])
        {
        }

        public CellTranslateAttribute(Type tableType, string displayField, string[] keyFields, Type[] keyTypes)
        {
            TableType = tableType;
            DisplayField = displayField;
            KeyFields = keyFields;
            KeyTypes = keyTypes;
        }

        public Type TableType { get; private set; }
        public string DisplayField { get; private set; }
        public string[] KeyFields { get; private set; }
        public Type[] KeyTypes { get; private set; }
    }
}
