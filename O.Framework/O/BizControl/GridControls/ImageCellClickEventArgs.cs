/*
 * Carries the grid row handle and column of a clicked image cell to click handlers; both are fixed
 * when the args are made.
 */
using System;
using DevExpress.XtraGrid.Columns;

namespace O.BizControl.GridControls
{
    /// <summary>An image cell was clicked.</summary>
    public class ImageCellClickEventArgs : EventArgs
    {
        public ImageCellClickEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }
}
