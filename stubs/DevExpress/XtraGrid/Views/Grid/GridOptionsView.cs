// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsView: the grid lines and the filter panel
// (which the stand-in grid never shows).
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public GridOptionsView()
        {
            ShowHorizontalLines = DefaultBoolean.Default;
            ShowVerticalLines = DefaultBoolean.Default;
        }

        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        /// <summary>Whether the column summaries show under the rows.</summary>
        public bool ShowFooter { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
    }
}
