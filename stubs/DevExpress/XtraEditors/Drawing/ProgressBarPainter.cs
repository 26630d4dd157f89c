// Stand-in for DevExpress.XtraEditors.Drawing.ProgressBarPainter (DevExpress): draws a progress bar: its background and text.
namespace DevExpress.XtraEditors.Drawing
{
    public class ProgressBarPainter : BaseEditPainter
    {
    }
}
