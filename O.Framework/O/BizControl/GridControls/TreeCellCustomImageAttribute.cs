using System;

namespace O.BizControl.GridControls
{
    /// <summary>Marks a tree-list column whose cells show an image chosen by the TreeListImageCellCustomImage event.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeCellCustomImageAttribute : Attribute
    {
    }
}
