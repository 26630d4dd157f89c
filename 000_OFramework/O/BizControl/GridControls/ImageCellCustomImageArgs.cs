using System;
using DevExpress.XtraGrid.Columns;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// A cell of a [CellCustomImage] column about to be shown: a handler picks its picture
    /// (ImageEnum) and may change its text; with ImageIsNullShowDisplay false a cell left without
    /// a picture shows no text.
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
