// Stand-in for DevExpress.XtraGrid.Views.Base.BaseViewAppearanceCollection (DevExpress): the
// appearances of a view's elements.
namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseViewAppearanceCollection
    {
        public BaseViewAppearanceCollection(BaseView view)
        {
            View = view;
        }

        public BaseView View { get; private set; }
    }
}
