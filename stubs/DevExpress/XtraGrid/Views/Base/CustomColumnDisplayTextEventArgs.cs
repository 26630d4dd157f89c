// Stand-in for DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs (DevExpress): the
// text shown for a cell's value. In the stand-in a row's handle is its index in the data source.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int listSourceRowIndex, GridColumn column, object value, string displayText)
        {
            ListSourceRowIndex = listSourceRowIndex;
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public int ListSourceRowIndex { get; private set; }

        public int RowHandle
        {
            get { return ListSourceRowIndex; }
        }

        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}
