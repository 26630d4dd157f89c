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

        /// <summary>The width, with the least and most the user may drag it to (-1: no bound) and whether it may be dragged.</summary>
        public ColumnWidthAttribute(int width, int minWidth, int maxWidth, bool resizable = true)
            : this(width)
        {
            MinWidth = minWidth;
            MaxWidth = maxWidth;
            Resizable = resizable;
        }

        public int Width { get; private set; }
        public int MinWidth { get; private set; }
        public int MaxWidth { get; private set; }
        public bool Resizable { get; private set; }
    }
}
