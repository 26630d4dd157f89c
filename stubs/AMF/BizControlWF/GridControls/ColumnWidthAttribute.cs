// Stand-in for AMF.BizControlWF.GridControls.ColumnWidthAttribute (AMF host framework): the width of the grid column showing a property.
using System;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnWidthAttribute : Attribute
    {
        public ColumnWidthAttribute(int width, int minWidth = -1)
        {
            Width = width; MinWidth = minWidth;
        }

        public int Width { get; private set; }
        public int MinWidth { get; private set; }
    }
}
