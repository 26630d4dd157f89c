using System;

namespace O.BizControl.GridControls
{
    /// <summary>Whether the grid column showing the property may be chosen in the view's column list.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnShowSupportComboFloorAttribute : Attribute
    {
        public ColumnShowSupportComboFloorAttribute(bool support)
        {
            Support = support;
        }

        public bool Support { get; private set; }
    }
}
