// Stand-in for DevExpress.Utils.Drawing.ObjectInfoArgs (DevExpress).
namespace DevExpress.Utils.Drawing
{
    public class ObjectInfoArgs
    {
    }
}
