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

        /// <summary>The width (columnWidth), with the least (width) and most the user may drag it to (-1: no bound) and whether it may be dragged.</summary>
        public ColumnWidthAttribute(int columnWidth, int width, int maxWidth = -1, bool resizable = true)
            : this(columnWidth)
        {
            MinWidth = width;
            MaxWidth = maxWidth;
            Resizable = resizable;
        }

        public ColumnWidthAttribute(int columnWidth, bool resizable)
            : this(columnWidth, -1, -1, resizable)
        {
        }

        public int Width { get; private set; }
        public int MinWidth { get; private set; }
        public int MaxWidth { get; private set; }
        public bool Resizable { get; private set; }
    }
}
