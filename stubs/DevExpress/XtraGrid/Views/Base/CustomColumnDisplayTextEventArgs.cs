// Stand-in for DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Stand-in: the text a cell shows, for a handler to change.</summary>
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
    }
}
