// Stand-in for DevExpress.XtraGrid.Registrator.ViewPaintStyle (DevExpress): a named style a view
// is drawn in.
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Registrator
{
    public class ViewPaintStyle
    {
        public virtual string Name
        {
            get { return "Default"; }
        }

        /// <summary>The default appearances of the style (none: the view's own).</summary>
        public virtual DevExpress.Utils.AppearanceDefaultInfo[] GetAppearanceDefaultInfo(BaseView view)
        {
            return new DevExpress.Utils.AppearanceDefaultInfo[0];
        }

        public virtual BaseViewInfo CreateViewInfo(BaseView view)
        {
            return new BaseViewInfo(view);
        }
    }
}
