// Stand-in for DevExpress.Skins.SkinElementInfo (DevExpress).
namespace DevExpress.Skins
{
    public class SkinElementInfo : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
    }
}
