// Stand-in for DevExpress.XtraGrid.Views.Base.RowFilterEventHandler.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Stand-in: handles CustomRowFilter.</summary>
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
}
