// Stand-in for DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Stand-in: the editor of a cell, for a handler to choose.</summary>
    public class CustomRowCellEditEventArgs : EventArgs
    {
    }
}
