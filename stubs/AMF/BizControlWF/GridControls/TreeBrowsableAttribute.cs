// Stand-in for AMF.BizControlWF.GridControls.TreeBrowsableAttribute (AMF host framework): whether a tree list shows a column for the property.
using System;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeBrowsableAttribute : Attribute
    {
        public TreeBrowsableAttribute(bool browsable)
        {
            Browsable = browsable;
        }

        public bool Browsable { get; private set; }
    }
}
