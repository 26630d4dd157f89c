// Stand-in for DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Stand-in: when group footers show.</summary>
    public enum GroupFooterShowMode
    {
        Hidden,
        VisibleIfExpanded,
        VisibleAlways
    }
}
