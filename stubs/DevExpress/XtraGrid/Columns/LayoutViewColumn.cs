// Stand-in for DevExpress.XtraGrid.Columns.LayoutViewColumn (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumn : GridColumn
    {
        protected virtual void OnOptionsChanged(object sender, DevExpress.Utils.Controls.BaseOptionChangedEventArgs e)
        { }

        protected virtual void OnChanged()
        { }
    }
}
