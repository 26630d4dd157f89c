// Stand-in for DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs (DevExpress).
namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs : DevExpress.Utils.Drawing.GraphicsInfoArgs
    {
    }
}
