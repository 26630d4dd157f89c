// Stand-in for DevExpress.XtraLayout.Utils.Padding (DevExpress).
namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
    }
}
