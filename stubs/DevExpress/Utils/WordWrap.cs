// Stand-in for DevExpress.Utils.WordWrap (DevExpress).
namespace DevExpress.Utils
{
    public enum WordWrap
    {
        Default, Wrap, NoWrap 
    }
}
