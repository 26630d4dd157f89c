// Stand-in for DevExpress.Utils.Drawing.GraphicsInfoArgs (DevExpress).
namespace DevExpress.Utils.Drawing
{
    public class GraphicsInfoArgs
    {
    }
}
