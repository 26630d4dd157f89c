using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column showing the property draws an image the view's ImageCellCustomImage handler picks.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellCustomImageAttribute : Attribute
    {

    }
}
