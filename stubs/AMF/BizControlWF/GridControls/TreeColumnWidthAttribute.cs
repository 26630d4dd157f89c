// Stand-in for AMF.BizControlWF.GridControls.TreeColumnWidthAttribute (AMF host framework): the width of the tree list column showing a property.
using System;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeColumnWidthAttribute : Attribute
    {
        public TreeColumnWidthAttribute(int width)
        {
            Width = width;
        }

        public int Width { get; private set; }
    }
}
