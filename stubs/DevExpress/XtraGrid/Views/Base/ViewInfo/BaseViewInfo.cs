// Stand-in for DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo (DevExpress).
namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseViewInfo
    {
    }
}
