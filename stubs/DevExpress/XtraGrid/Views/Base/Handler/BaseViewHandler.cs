// Stand-in for DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler (DevExpress).
namespace DevExpress.XtraGrid.Views.Base.Handler
{
    public class BaseViewHandler
    {
    }
}
