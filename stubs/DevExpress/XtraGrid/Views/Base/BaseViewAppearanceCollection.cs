// Stand-in for DevExpress.XtraGrid.Views.Base.BaseViewAppearanceCollection (DevExpress).
namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseViewAppearanceCollection
    {
    }
}
