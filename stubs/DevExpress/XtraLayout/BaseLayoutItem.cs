// Stand-in for DevExpress.XtraLayout.BaseLayoutItem (DevExpress): an item laid out in a layout
// group: its bounds, spacing and view info.
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem
    {
        public BaseLayoutItem()
        {
            Visible = true;
            ViewInfo = new ViewInfo.BaseLayoutItemViewInfo(this);
        }

        public bool Visible { get; set; }
        public System.Drawing.Rectangle Bounds { get; set; }
        public Padding Spacing { get; set; }
        public ViewInfo.BaseLayoutItemViewInfo ViewInfo { get; private set; }
    }
}
