using System;

namespace O.BizControl.GridControls
{
    /// <summary>The width in pixels of the tree-list column showing a property, and its fixed width (-1 for none).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeColumnWidthAttribute : Attribute
    {
        public TreeColumnWidthAttribute(int width, int fixedWidth)
        {
            Width = width;
            FixedWidth = fixedWidth;
        }

        public int Width { get; private set; }
        public int FixedWidth { get; private set; }
    }
}
