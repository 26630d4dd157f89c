using System;
using DevExpress.XtraGrid.Columns;

namespace O.BizControl.GridControls
{
    /// <summary>Where the grid column showing the property is fixed when the grid scrolls.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FixedStyleAttribute : Attribute
    {
        public FixedStyleAttribute(FixedStyle fixedStyle)
        {
            Fixed = fixedStyle;
        }

        public FixedStyle Fixed { get; private set; }
    }
}
