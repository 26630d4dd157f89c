// Stand-in for DevExpress.XtraEditors.Drawing.ScrollBarPainterBase (DevExpress).
namespace DevExpress.XtraEditors.Drawing
{
    public class ScrollBarPainterBase
    {
    }
}
