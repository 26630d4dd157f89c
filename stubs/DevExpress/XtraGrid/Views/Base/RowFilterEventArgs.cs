// Stand-in for DevExpress.XtraGrid.Views.Base.RowFilterEventArgs: whether a data source row is shown;
// a handler sets Visible and Handled to decide it.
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

        /// <summary>The row's index in the data source.</summary>
        public int ListSourceRow { get; private set; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }
}
