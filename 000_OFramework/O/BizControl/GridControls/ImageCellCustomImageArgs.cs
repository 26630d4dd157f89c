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
        public readonly int RowHandle = -1;
        public readonly GridColumn Column;

        public OSkinManager.ImageSetEnum ImageEnum;

        public string DisplayText = string.Empty;

        public ImageCellCustomImageArgs(int rowHandle, GridColumn column)
        {
            this.RowHandle = rowHandle;
            this.Column = column;
        }
    }
}
