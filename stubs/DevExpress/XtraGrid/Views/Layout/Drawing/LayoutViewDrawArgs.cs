// Stand-in for DevExpress.XtraGrid.Views.Layout.Drawing.LayoutViewDrawArgs (DevExpress): what a
// layout view is drawn with.
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Views.Layout.Drawing
{
    public class LayoutViewDrawArgs
    {
        public LayoutViewDrawArgs(GraphicsCache cache)
        {
            Cache = cache;
        }

        public GraphicsCache Cache { get; private set; }
    }
}
