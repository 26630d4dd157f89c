// Stand-in for DevExpress.Utils.HKeyPrefix (DevExpress).
namespace DevExpress.Utils
{
    public enum HKeyPrefix
    {
        Default, None, Show, Hide 
    }
}
