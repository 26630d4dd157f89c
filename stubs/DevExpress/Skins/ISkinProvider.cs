// Stand-in for DevExpress.Skins.ISkinProvider (DevExpress).
namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
    }
}
