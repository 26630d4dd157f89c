// Stand-in for DevExpress.Skins.ISkinProvider (DevExpress): what a skin painter takes its skin from.
namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
    }
}
