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

        /// <summary>The width; the bounds (-1: none) and the fixed-width flag are not applied, the view sizes the column by Width.</summary>
        public ColumnWidthAttribute(int width, int minWidth, int maxWidth, bool fixedWidth)
            : this(width)
        {
        }

        public int Width { get; private set; }
    }
}
