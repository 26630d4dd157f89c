using System;

namespace O.BizControl.GridControls
{
    /// <summary>Whether the grid column showing the property is shown at first.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnVisibleAttribute : Attribute
    {
        public ColumnVisibleAttribute(bool visible)
        {
            Visible = visible;
        }

        public bool Visible { get; private set; }
    }
}
