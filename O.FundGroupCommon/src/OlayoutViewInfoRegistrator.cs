/*
 * Registers the custom OLayoutView with the grid. It builds OLayoutView instances bound to a grid,
 * gives them the standard layout handler and a view info created by their paint style, and reports
 * the view name "OLayoutView". Its paint style list is an OPaintStyleCollection created on first
 * access, holding a placeholder that builds OLayoutPaintPaintStyle through a factory delegate.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Layout.Handler;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;

namespace O.FundGroupCommon
{
    public class OLayoutViewInfoRegistrator : LayoutViewInfoRegistrator
    {
        public override BaseViewHandler CreateHandler(BaseView view)
        {
            // OLayoutView is handed to the stock layout handler; other view types fall back to the
            // base registrator.
            if (view is OLayoutView)
                return new LayoutViewHandler((view as OLayoutView) as LayoutView);
            return base.CreateHandler(view);
        }

        public override BaseView CreateView(GridControl grid)
        {
            // The new view is attached to the grid before it is returned.
            BaseView view = new OLayoutView();
            view.GridControl = grid;
            return view;
        }

        public override DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo CreateViewInfo(BaseView view)
        {
            if (view is OLayoutView)
                return PaintStyleByView(view).CreateViewInfo((view as OLayoutView) as LayoutView);
            return base.CreateViewInfo(view);
        }

        protected override void RegisterViewPaintStyles()
        {
            base.RegisterViewPaintStyles();
            // A placeholder is added under the name "OLayoutView", so the real paint style object
            // is created only by its factory.
            this.PaintStyles.Add(new OFakeViewPaintStyle(delegate() { return new OLayoutPaintPaintStyle(); }, "OLayoutView"));
        }

        private DevExpress.XtraGrid.Registrator.PaintStyleCollection _paintStyles;
        public override DevExpress.XtraGrid.Registrator.PaintStyleCollection PaintStyles
        {
            get
            {
                // Created lazily, so the collection exists on whichever call first reads
                // PaintStyles, including from RegisterViewPaintStyles.
                if (_paintStyles == null)
                    _paintStyles = new OPaintStyleCollection(this);
                return _paintStyles;
            }
        }

        private string _viewName = "OLayoutView";
        /// <summary>
        /// This name identifies the registrator and must match the name the placeholder paint style
        /// is registered under.
        /// </summary>
        public override string ViewName
        {
            get { return _viewName; }
        }
    }

}
