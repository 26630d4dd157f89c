using System;

namespace O.BizControl.GridControls
{
    /// <summary>Whether the grid column showing a property can be edited in place.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnEditorAttribute : Attribute
    {
        public ColumnEditorAttribute(bool editable)
        {
            Editable = editable;
        }

        public bool Editable { get; private set; }
    }
}
