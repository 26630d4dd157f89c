// Stand-in for DevExpress.Utils.AppearanceDefaultInfo (DevExpress).
namespace DevExpress.Utils
{
    public class AppearanceDefaultInfo
    {
    }
}
