// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsMenu: the view's context menus (this view shows none).
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsMenu
    {
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
    }
}
