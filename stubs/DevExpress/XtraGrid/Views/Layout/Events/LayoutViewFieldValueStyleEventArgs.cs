// Stand-in for DevExpress.XtraGrid.Views.Layout.Events.LayoutViewFieldValueStyleEventArgs: a handler
// sets the Appearance of one record's field value before it is shown.
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public class LayoutViewFieldValueStyleEventArgs : EventArgs
    {
        public LayoutViewFieldValueStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
}
