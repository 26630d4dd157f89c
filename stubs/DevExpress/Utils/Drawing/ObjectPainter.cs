// Stand-in for DevExpress.Utils.Drawing.ObjectPainter (DevExpress).
namespace DevExpress.Utils.Drawing
{
    public abstract class ObjectPainter
    {
    }
}
