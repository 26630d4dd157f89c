// Stand-in for DevExpress.Skins.SkinElementPainter (DevExpress).
namespace DevExpress.Skins
{
    public class SkinElementPainter : DevExpress.Utils.Drawing.ObjectPainter
    {
    }
}
