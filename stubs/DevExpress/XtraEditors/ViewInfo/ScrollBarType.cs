// Stand-in for DevExpress.XtraEditors.ViewInfo.ScrollBarType (DevExpress).
namespace DevExpress.XtraEditors.ViewInfo
{
    public enum ScrollBarType
    {
        Horizontal, Vertical 
    }
}
