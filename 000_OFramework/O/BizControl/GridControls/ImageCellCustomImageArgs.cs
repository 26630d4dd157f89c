using System;
using DevExpress.XtraGrid.Columns;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>An image cell about to be shown: a handler picks its image and its text.</summary>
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
        public string DisplayText { get; set; }
        public OSkinManager.ImageSetEnum ImageEnum { get; set; }
        /// <summary>Whether the cell shows its text where it has no image.</summary>
        public bool ImageIsNullShowDisplay { get; set; }
    }
}
