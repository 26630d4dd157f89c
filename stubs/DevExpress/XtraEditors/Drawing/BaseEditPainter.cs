// Stand-in for DevExpress.XtraEditors.Drawing.BaseEditPainter (DevExpress).
namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter
    {
    }
}
