using System;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// The grid column showing a key property shows a field of the record the key finds in a cache
    /// table (the table's type, e.g. IFundCacheTable, and the field, e.g. "FundName"). The key is the
    /// cell's value, or the values of the row's KeyFields; the table is asked through its method
    /// MethodName (GetPK where none is named).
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

        public CellTranslateAttribute(Type tableType, string displayField, string[] keyFields, Type[] keyTypes = null)
            : this(tableType, "GetPK", displayField, keyFields, keyTypes)
        {
        }

        /// <param name="ownerType">The row type the key field belongs to.</param>
        public CellTranslateAttribute(Type ownerType, Type tableType, string displayField, string keyField)
            : this(tableType, displayField, keyField)
        {
        }

        /// <param name="ownerType">The row type the key fields belong to.</param>
        public CellTranslateAttribute(Type ownerType, Type tableType, string displayField, string[] keyFields, Type[] keyTypes = null)
            : this(tableType, displayField, keyFields, keyTypes)
        {
        }

        public CellTranslateAttribute(Type tableType, string methodName, string displayField, string[] keyFields, Type[] keyTypes)
        {
            TableType = tableType;
            MethodName = methodName;
            DisplayField = displayField;
            KeyFields = keyFields ?? new string[0];
            KeyTypes = keyTypes ?? new Type[0];
        }

        public Type TableType { get; private set; }
        public string MethodName { get; private set; }
        public string DisplayField { get; private set; }
        public string[] KeyFields { get; private set; }
        public Type[] KeyTypes { get; private set; }
    }
}
