// Stand-in for DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Stand-in: handles CellValueChanged and CellValueChanging.</summary>
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
