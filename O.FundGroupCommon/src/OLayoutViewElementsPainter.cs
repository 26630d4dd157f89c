/*
 * Supplies the "OPaint" paint style for layout views. Its elements-painter factory gives every
 * view an OLayoutViewElementsPainter. Its view-painter factory gives an OLayoutView an
 * OLayoutViewPainter, and other views keep the base painter. OLayoutViewElementsPainter adds
 * nothing to the base elements painter apart from passing the view to it.
 */
using DevExpress.XtraGrid.Registrator;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout.Painting;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Text;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraEditors.Controls;
using AMF.ThemeWF.Skin;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using AMF.BizControlWF.GridControls;

namespace O.FundGroupCommon
{
    public class OLayoutPaintPaintStyle : LayoutViewPaintStyle
    {
        public override DevExpress.XtraGrid.Views.Layout.Drawing.LayoutViewElementsPainter CreateElementsPainter(DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            return new OLayoutViewElementsPainter(view);
        }

        public override DevExpress.XtraGrid.Views.Base.BaseViewPainter CreatePainter(DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            // Any view that is not an OLayoutView gets the painter LayoutViewPaintStyle itself
            // would create.
            if (view is OLayoutView)
                return new OLayoutViewPainter(view as OLayoutView);
            return base.CreatePainter(view);
        }

        /// <summary>
        /// The name used when this style is looked up by name.
        /// </summary>
        public override string Name { get { return "OPaint"; } }

        public OLayoutPaintPaintStyle()
            : base()
        {

        }
    }
    public class OLayoutViewElementsPainter : DevExpress.XtraGrid.Views.Layout.Drawing.LayoutViewElementsPainter
    {
        public OLayoutViewElementsPainter(DevExpress.XtraGrid.Views.Base.BaseView view)
            : base(view)
        {

        }
    }
}
