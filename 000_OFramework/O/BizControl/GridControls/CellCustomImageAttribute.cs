using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column showing a property is an image cell: the view asks ImageCellCustomImage for its image and text, and raises ImageCellClick when it is clicked.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellCustomImageAttribute : Attribute
    {
    }
}
