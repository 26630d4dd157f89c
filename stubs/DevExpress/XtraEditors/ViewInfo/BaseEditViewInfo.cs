// Stand-in for DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo (DevExpress).
namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
    }
}
