using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column showing the property shows, in place of the id, the NameField of the record
    /// with that id in the cache table TableType.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellTranslateAttribute : Attribute
    {
        public CellTranslateAttribute(Type tableType, string nameField, string[] keyFields = null, Type[] keyTypes = null)
        {
            TableType = tableType;
            NameField = nameField;
            KeyFields = keyFields ?? new string[0];
        }

        public CellTranslateAttribute(Type tableType, string nameField, string keyField)
            : this(tableType, nameField, new[] { keyField })
        {
        }

        /// <param name="ownerType">The row type the key fields belong to.</param>
        public CellTranslateAttribute(Type ownerType, Type tableType, string nameField, string keyField)
            : this(tableType, nameField, new[] { keyField })
        {
        }

        public CellTranslateAttribute(Type ownerType, Type tableType, string nameField, string[] keyFields, Type[] keyTypes = null)
            : this(tableType, nameField, keyFields)
        {
        }

        public Type TableType { get; private set; }
        public string NameField { get; private set; }
        /// <summary>The row fields that hold the key, when it is not the property itself.</summary>
        public string[] KeyFields { get; private set; }
    }
}
