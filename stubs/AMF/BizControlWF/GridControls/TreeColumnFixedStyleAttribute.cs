// Stand-in for AMF.BizControlWF.GridControls.TreeColumnFixedStyleAttribute (AMF host framework): where the tree list column showing a property is pinned.
using System;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeColumnFixedStyleAttribute : Attribute
    {
        public TreeColumnFixedStyleAttribute(DevExpress.XtraTreeList.Columns.FixedStyle fixedStyle)
        {
            FixedStyle = fixedStyle;
        }

        public DevExpress.XtraTreeList.Columns.FixedStyle FixedStyle { get; private set; }
    }
}
