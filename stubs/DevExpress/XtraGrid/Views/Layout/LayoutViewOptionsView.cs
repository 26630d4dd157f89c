// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewOptionsView (DevExpress): what a layout view shows.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewOptionsView
    {
        public LayoutViewOptionsView()
        {
            ShowCardCaption = true;
            ShowCardExpandButton = true;
            ShowCardLines = true;
            ShowHeaderPanel = true;
        }

        public bool ShowCardCaption { get; set; }
        public bool ShowCardExpandButton { get; set; }
        public bool ShowCardLines { get; set; }
        public bool ShowFieldHints { get; set; }
        public bool ShowHeaderPanel { get; set; }
        public LayoutViewMode ViewMode { get; set; }
        public FocusRectStyle FocusRectStyle { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
}
