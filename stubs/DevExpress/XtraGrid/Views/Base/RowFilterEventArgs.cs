// Stand-in for DevExpress.XtraGrid.Views.Base.RowFilterEventArgs.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Stand-in: whether a data row is shown, for a handler to decide.</summary>
    public class RowFilterEventArgs : EventArgs
    {
    }
}
