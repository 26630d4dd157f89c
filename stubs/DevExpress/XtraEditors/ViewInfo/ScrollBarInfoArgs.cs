// Stand-in for DevExpress.XtraEditors.ViewInfo.ScrollBarInfoArgs (DevExpress): a scroll bar to draw: its view info and appearance.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class ScrollBarInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public ScrollBarInfoArgs(ScrollBarViewInfo viewInfo)
        {
            ViewInfo = viewInfo;
            Appearance = new AppearanceObject();
        }

        public ScrollBarViewInfo ViewInfo { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
}
