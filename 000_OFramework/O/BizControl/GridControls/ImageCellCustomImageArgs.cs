using System;
using DevExpress.XtraGrid.Columns;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// Asks an OGridView's handler for the image of a cell whose column has CellCustomImage; the
    /// handler may also change the text shown (with the image, or alone when the image is None and
    /// ImageIsNullShowDisplay).
    /// </summary>
    public class ImageCellCustomImageArgs : EventArgs
    {
        public ImageCellCustomImageArgs(int rowHandle, GridColumn column, string displayText)
        {
            RowHandle = rowHandle;
            Column = column;
            DisplayText = displayText;
            ImageIsNullShowDisplay = true;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public string DisplayText { get; set; }
        public OSkinManager.ImageSetEnum ImageEnum { get; set; }
        public bool ImageIsNullShowDisplay { get; set; }
    }
}
