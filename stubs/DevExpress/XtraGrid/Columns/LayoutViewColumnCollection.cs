// Stand-in for DevExpress.XtraGrid.Columns.LayoutViewColumnCollection (DevExpress): a layout view's columns.
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumnCollection : GridColumnCollection
    {
        public LayoutViewColumnCollection(LayoutView view)
            : base(view)
        {
        }

        protected override GridColumn CreateColumn()
        {
            return new LayoutViewColumn();
        }
    }
}
