// Stand-in for DevExpress.XtraGrid.Views.Base.ScrollVisibility (DevExpress): when a view's scroll bars show.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility
    {
        Never, Always, Auto
    }
}
