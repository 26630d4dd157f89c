using System;
using DevExpress.Data;

namespace O.BizControl.GridControls
{
    /// <summary>Whether the grid column showing the property can be edited in the grid.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnEditorAttribute : Attribute
    {
        public ColumnEditorAttribute(bool editable = true, Type editorType = null, UnboundColumnType unboundType = UnboundColumnType.Bound)
        {
            Editable = editable;
        }

        public bool Editable { get; private set; }
    }
}
