using System;
using DevExpress.XtraGrid.Views.Grid;

namespace O.FixBizCommon
{
    /// <summary>A result or confirm dialog's grid asks for a cell's style: the grid's event and the row it is of.</summary>
    public class DialogRowCellStyleArgs : EventArgs
    {
        public DialogRowCellStyleArgs(RowCellStyleEventArgs eventArgs, object rowData)
        {
            EventArgs = eventArgs;
            RowData = rowData;
        }

        public RowCellStyleEventArgs EventArgs { get; private set; }
        public object RowData { get; private set; }
    }
}
