using System;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// The width in pixels of the grid column showing a property; the other widths (-1 for none)
    /// and whether the user may resize it are kept with it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnWidthAttribute : Attribute
    {
        public ColumnWidthAttribute(int columnWidth, int width = -1, int maxWidth = -1, bool allowResize = true)
        {
            Width = columnWidth;
            MinWidth = width;
            MaxWidth = maxWidth;
            AllowResize = allowResize;
        }

        public ColumnWidthAttribute(int columnWidth, bool allowResize)
            : this(columnWidth, -1, -1, allowResize)
        {
        }

        public int Width { get; private set; }
        public int MinWidth { get; private set; }
        public int MaxWidth { get; private set; }
        public bool AllowResize { get; private set; }
    }
}
