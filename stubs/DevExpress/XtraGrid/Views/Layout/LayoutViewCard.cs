// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewCard (DevExpress): one record's card, a
// layout group of its fields.
namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup
    {
    }
}
