// Stand-in for DevExpress.XtraEditors.Drawing.ButtonEditPainter (DevExpress): draws a button editor (a spin editor among them).
namespace DevExpress.XtraEditors.Drawing
{
    public class ButtonEditPainter : BaseEditPainter
    {
    }
}
