// Stand-in for DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs: a handler may change
// a column header's caption (Info.Caption) before it is shown.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GridColumn column, string caption)
        {
            Column = column;
            Info = new ColumnHeaderInfo { Caption = caption };
        }

        public GridColumn Column { get; private set; }
        public ColumnHeaderInfo Info { get; private set; }

        /// <summary>The header about to be drawn.</summary>
        public class ColumnHeaderInfo
        {
            public string Caption { get; set; }
        }
    }
}
