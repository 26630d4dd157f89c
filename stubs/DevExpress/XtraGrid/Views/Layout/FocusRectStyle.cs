// Stand-in for the focus rectangle styles of DevExpress's layout view.
namespace DevExpress.XtraGrid.Views.Layout
{
    public enum FocusRectStyle
    {
        Default, None, Card, Field
    }
}
