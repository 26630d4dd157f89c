// Stand-in for DevExpress.XtraEditors.ViewInfo.ScrollBarButtonInfoArgs (DevExpress).
namespace DevExpress.XtraEditors.ViewInfo
{
    public class ScrollBarButtonInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
    }
}
