// Stand-in for DevExpress.XtraEditors.IScrollBar (DevExpress): a scroll bar that a scroll bar view info lays out.
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public interface IScrollBar
    {
        ScrollBarType ScrollBarType { get; }
        int GetWidth();
        int GetHeight();
    }
}
