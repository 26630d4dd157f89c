// Stand-in for DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs: the text a cell
// shows, for a handler to change.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int rowHandle, object value, string displayText)
        {
            Column = column;
            RowHandle = rowHandle;
            ListSourceRowIndex = rowHandle;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
}
