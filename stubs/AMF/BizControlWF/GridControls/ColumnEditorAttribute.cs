// Stand-in for AMF.BizControlWF.GridControls.ColumnEditorAttribute (AMF host framework): whether the grid column showing a property can be edited.
using System;

namespace AMF.BizControlWF.GridControls
{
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
