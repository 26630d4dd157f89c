// Stand-in for AMF.BizControlWF.GridControls.TreeColumnSortedAttribute (AMF host framework): whether the tree list column showing a property sorts.
using System;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeColumnSortedAttribute : Attribute
    {
        public TreeColumnSortedAttribute(bool sorted)
        {
            Sorted = sorted;
        }

        public bool Sorted { get; private set; }
    }
}
