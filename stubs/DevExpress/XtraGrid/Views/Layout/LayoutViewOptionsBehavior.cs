// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewOptionsBehavior (DevExpress): how a layout view behaves.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewOptionsBehavior
    {
        public ScrollVisibility ScrollVisibility { get; set; }
    }
}
