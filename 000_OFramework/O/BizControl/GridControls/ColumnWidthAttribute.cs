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

        /// <summary>The width, with the column's least and greatest width (-1 for none).</summary>
        public ColumnWidthAttribute(int width, int minWidth, int maxWidth)
        {
            Width = width;
        }

        public int Width { get; private set; }
    }
}
