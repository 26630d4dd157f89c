// Stand-in for DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Stand-in: a cell whose value the user changed.</summary>
    public class CellValueChangedEventArgs : EventArgs
    {
    }
}
