// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewOptionsMultiRecordMode (DevExpress): the
// scroll bars of a layout view showing several cards.
namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewOptionsMultiRecordMode
    {
        public ScrollBarOrientation MultiColumnScrollBarOrientation { get; set; }
        public ScrollBarOrientation MultiRowScrollBarOrientation { get; set; }
    }
}
