// Stand-in for DevExpress.XtraEditors.ViewInfo.ScrollBarButtonInfoArgs (DevExpress): a scroll bar arrow button to draw.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class ScrollBarButtonInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public ScrollBarButtonInfoArgs(ScrollButton scrollButton)
        {
            ScrollButton = scrollButton;
        }

        public ScrollButton ScrollButton { get; private set; }
    }
}
