// Stand-in for DevExpress.XtraGrid.Registrator.BaseInfoRegistrator (DevExpress): a kind of view a
// grid can make, with its paint styles.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Registrator
{
    public class BaseInfoRegistrator
    {
        private PaintStyleCollection _paintStyles;
        private bool _stylesRegistered;

        public virtual string ViewName
        {
            get { return "BaseView"; }
        }

        public virtual PaintStyleCollection PaintStyles
        {
            get
            {
                if (_paintStyles == null) _paintStyles = new PaintStyleCollection(this);
                return _paintStyles;
            }
        }

        /// <summary>Makes a view of this kind for a grid (none for the base kind).</summary>
        public virtual BaseView CreateView(GridControl grid)
        {
            return null;
        }

        /// <summary>The paint style a view is drawn in: its own by name, else the first registered.</summary>
        public ViewPaintStyle PaintStyleByView(BaseView view)
        {
            if (!_stylesRegistered)
            {
                _stylesRegistered = true;
                RegisterViewPaintStyles();
            }
            var layout = view as DevExpress.XtraGrid.Views.Layout.LayoutView;
            var style = layout == null ? null : PaintStyles[layout.PaintStyleName];
            return style ?? (PaintStyles.Count > 0 ? PaintStyles[0] : new ViewPaintStyle());
        }

        protected virtual void RegisterViewPaintStyles()
        {
        }
    }
}
