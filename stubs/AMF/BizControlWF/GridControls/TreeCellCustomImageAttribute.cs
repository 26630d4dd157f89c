// Stand-in for AMF.BizControlWF.GridControls.TreeCellCustomImageAttribute (AMF host framework): that the tree list column showing a property shows an image the tree list asks for.
using System;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeCellCustomImageAttribute : Attribute
    {
        public TreeCellCustomImageAttribute()
        {
            
        }
    }
}
