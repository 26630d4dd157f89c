using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column's cells are drawn by the view's ImageCellCustomImage handlers (a picture, or text).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellCustomImageAttribute : Attribute
    {
    }
}
