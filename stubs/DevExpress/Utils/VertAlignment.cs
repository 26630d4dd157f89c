// Stand-in for DevExpress.Utils.VertAlignment (DevExpress).
namespace DevExpress.Utils
{
    public enum VertAlignment
    {
        Default, Top, Center, Bottom 
    }
}
