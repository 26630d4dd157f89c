// Stand-in for DevExpress.XtraLayout.Utils.LayoutType (DevExpress): a direction of layout.
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutType
    {
        Horizontal, Vertical
    }
}
