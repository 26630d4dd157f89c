// Stand-in for DevExpress.Utils.Drawing.GraphicsCache (DevExpress).
namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
    }
}
