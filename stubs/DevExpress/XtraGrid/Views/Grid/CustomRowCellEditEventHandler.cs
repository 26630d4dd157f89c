// Stand-in for DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Stand-in: handles CustomRowCellEdit.</summary>
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}
