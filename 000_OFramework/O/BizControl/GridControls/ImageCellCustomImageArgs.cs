using System;

namespace O.BizControl.GridControls
{
    /// <summary>Asks an OGridView's handler for the image of a cell whose column has CellCustomImage.</summary>
    public class ImageCellCustomImageArgs : EventArgs
    {
    }
}
