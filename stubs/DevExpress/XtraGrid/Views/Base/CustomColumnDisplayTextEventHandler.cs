// Stand-in for DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Stand-in: handles CustomColumnDisplayText.</summary>
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}
