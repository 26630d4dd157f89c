// Stand-in for DevExpress.XtraEditors.ViewInfo.ScrollBarInfoArgs (DevExpress).
namespace DevExpress.XtraEditors.ViewInfo
{
    public class ScrollBarInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
    }
}
