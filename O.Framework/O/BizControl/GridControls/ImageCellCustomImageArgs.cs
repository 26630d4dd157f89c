using System;
using DevExpress.XtraGrid.Columns;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// A CellCustomImage cell about to be shown: the handler sets the skin image and the text that
    /// the cell shows (the grid fetches the image by ImageEnum).
    /// </summary>
    public class ImageCellCustomImageArgs : EventArgs
    {
        public ImageCellCustomImageArgs(int rowHandle, GridColumn column, string displayText)
        {
            RowHandle = rowHandle;
            Column = column;
            DisplayText = displayText;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }

        public string DisplayText = string.Empty;
        public OSkinManager.ImageSetEnum ImageEnum { get; set; }
        /// <summary>Whether the cell shows its text where it has no image.</summary>
        public bool ImageIsNullShowDisplay { get; set; }

        public ImageCellCustomImageArgs(int rowHandle, GridColumn column)
        {
            this.RowHandle = rowHandle;
            this.Column = column;
        }
    }
}
