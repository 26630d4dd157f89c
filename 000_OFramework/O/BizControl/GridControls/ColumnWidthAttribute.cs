using System;

namespace O.BizControl.GridControls
{
    /// <summary>The width in pixels of the grid column showing a property.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnWidthAttribute : Attribute
    {
        public ColumnWidthAttribute(int width)
        {
            Width = width;
        }

        public int Width { get; private set; }
    }
}
