// Stand-in for DevExpress.XtraGrid.Views.Base.BaseViewPainter (DevExpress).
namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseViewPainter
    {
    }
}
