// Stand-in for DevExpress.XtraGrid.Views.Base.RowFilterEventArgs: a handler decides whether a row
// of the data source (ListSourceRow) is shown, setting Visible and Handled.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow)
        {
            ListSourceRow = listSourceRow;
            Visible = true;
        }

        public int ListSourceRow { get; private set; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }
}
