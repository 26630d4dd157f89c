// Stand-in for DevExpress.Utils.Drawing.ObjectInfoArgs (DevExpress): what a painter draws an
// element with: the graphics cache, the element's bounds and its state.
using System.Drawing;
using DevExpress.Utils.Paint;

namespace DevExpress.Utils.Drawing
{
    public class ObjectInfoArgs
    {
        public GraphicsCache Cache { get; set; }
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }

        public Graphics Graphics
        {
            get { return Cache == null ? null : Cache.Graphics; }
        }

        public XPaint Paint
        {
            get { return Cache == null ? null : Cache.Paint; }
        }
    }
}
