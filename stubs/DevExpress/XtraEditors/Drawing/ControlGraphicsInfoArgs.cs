// Stand-in for DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs (DevExpress): an editor to draw: its view info, the graphics cache and the bounds.
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs : GraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseEditViewInfo viewInfo, GraphicsCache cache, Rectangle bounds)
            : base(cache, bounds)
        {
            ViewInfo = viewInfo;
        }

        public BaseEditViewInfo ViewInfo { get; private set; }
    }
}
