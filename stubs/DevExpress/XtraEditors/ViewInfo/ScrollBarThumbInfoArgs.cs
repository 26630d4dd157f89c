// Stand-in for DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs (DevExpress): a scroll bar thumb to draw.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class ScrollBarThumbInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public ScrollBarThumbInfoArgs(ScrollBarType scrollBarType)
        {
            ScrollBarType = scrollBarType;
        }

        public ScrollBarType ScrollBarType { get; private set; }
    }
}
