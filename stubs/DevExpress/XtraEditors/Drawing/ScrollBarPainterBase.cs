// Stand-in for DevExpress.XtraEditors.Drawing.ScrollBarPainterBase (DevExpress): the base of the scroll bar painters.
namespace DevExpress.XtraEditors.Drawing
{
    public class ScrollBarPainterBase
    {
    }
}
