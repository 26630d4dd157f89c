using System;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// Marks a property whose grid column shows an image and a text instead of the value; the view's
    /// ImageCellCustomImage event says which.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellCustomImageAttribute : Attribute
    {
    }
}
