using System;

namespace O.BizControl.GridControls
{
    /// <summary>Whether the grid column of a property is shown at first (the user may show a hidden one).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnVisibleAttribute : Attribute
    {
        public ColumnVisibleAttribute()
            : this(true)
        {
        }

        public ColumnVisibleAttribute(bool visible)
        {
            Visible = visible;
        }

        public bool Visible { get; private set; }
    }
}
