// Stand-in for DevExpress.XtraGrid.Registrator.LayoutViewInfoRegistrator (DevExpress): the layout
// view kind: makes layout views, their handlers and view infos.
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Handler;

namespace DevExpress.XtraGrid.Registrator
{
    public class LayoutViewInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName
        {
            get { return "LayoutView"; }
        }

        public virtual BaseViewHandler CreateHandler(BaseView view)
        {
            return new LayoutViewHandler(view as LayoutView);
        }

        public override BaseView CreateView(GridControl grid)
        {
            return new LayoutView { GridControl = grid };
        }

        public virtual Views.Base.ViewInfo.BaseViewInfo CreateViewInfo(BaseView view)
        {
            return PaintStyleByView(view).CreateViewInfo(view);
        }

        protected override void RegisterViewPaintStyles()
        {
            PaintStyles.Add(new LayoutViewPaintStyle());
        }
    }
}
