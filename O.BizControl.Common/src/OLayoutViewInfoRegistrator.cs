/*
 * Registers the "OLayoutView" grid view type: CreateView builds an OLayoutView attached to the
 * given grid, CreateHandler gives OLayoutView the stock LayoutViewHandler, and CreateViewInfo asks
 * the paint style chosen for the view to build its view info. Besides the base styles,
 * RegisterViewPaintStyles adds an "OLayout Skin" placeholder whose delegate creates an
 * OLayoutPaintPaintStyle, and PaintStyles lazily supplies an OPaintStyleCollection to hold these
 * styles.
 */
namespace O.BizControl.Common
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Localization;
    using DevExpress.XtraGrid.Registrator;
    using DevExpress.XtraGrid.Scrolling;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Base.Handler;
    using DevExpress.XtraGrid.Views.Base.ViewInfo;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.Layout.Events;
    using DevExpress.XtraGrid.Views.Layout.Handler;
    using DevExpress.XtraGrid.Views.Layout.ViewInfo;
    using global::System.IO;

    public class OLayoutViewInfoRegistrator : LayoutViewInfoRegistrator
    {
        private PaintStyleCollection _paintStyles;
        private string _viewName;

        public OLayoutViewInfoRegistrator()
        {
            this._viewName = "OLayoutView";
        }

        public override BaseViewHandler CreateHandler(BaseView view)
        {
            if (view is OLayoutView)
            {
                return new LayoutViewHandler(view as LayoutView);
            }
            return base.CreateHandler(view);
        }

        public override BaseView CreateView(GridControl grid)
        {
            BaseView view = new OLayoutView();
            view.GridControl = grid;
            return view;
        }

        public override BaseViewInfo CreateViewInfo(BaseView view)
        {
            if (view is OLayoutView)
            {
                return this.PaintStyleByView(view).CreateViewInfo(view as OLayoutView);
            }
            return base.CreateViewInfo(view);
        }
        /// <summary>
        /// Delegate shared by all instances, created once on the first style registration.
        /// </summary>
        private static OCreateViewPaintStyle ci;

        protected override void RegisterViewPaintStyles()
        {
            base.RegisterViewPaintStyles();
            // Reading the property rather than the field makes sure the OPaintStyleCollection
            // exists before the placeholder is added.
            PaintStyleCollection paintStyles = this.PaintStyles;
            if (ci == null)
            {
                ci = new OCreateViewPaintStyle(OLayoutViewInfoRegistrator.cj);
            }
            paintStyles.Add(new OFakeViewPaintStyle(ci, "OLayout Skin"));
        }

        private static ViewPaintStyle cj()
        {
            return new OLayoutPaintPaintStyle();
        }

        public override PaintStyleCollection PaintStyles
        {
            get
            {
                // Created on first access with this registrator passed in, then kept.
                if (this._paintStyles == null)
                {
                    this._paintStyles = new OPaintStyleCollection(this);
                }
                return this._paintStyles;
            }
        }

        public override string ViewName
        {
            get
            {
                return this._viewName;
            }
        }
    }


}
