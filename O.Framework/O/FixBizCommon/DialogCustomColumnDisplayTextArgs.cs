using System;
using DevExpress.XtraGrid.Views.Base;

namespace O.FixBizCommon
{
    /// <summary>A result or confirm dialog's grid asks for a cell's text: the grid's event and the row it is of.</summary>
    public class DialogCustomColumnDisplayTextArgs : EventArgs
    {
        public DialogCustomColumnDisplayTextArgs(CustomColumnDisplayTextEventArgs eventArgs, object rowData)
        {
            EventArgs = eventArgs;
            RowData = rowData;
        }

        public CustomColumnDisplayTextEventArgs EventArgs { get; private set; }
        public object RowData { get; private set; }
    }
}
