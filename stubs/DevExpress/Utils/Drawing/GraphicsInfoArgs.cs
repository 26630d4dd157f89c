// Stand-in for DevExpress.Utils.Drawing.GraphicsInfoArgs (DevExpress): the graphics cache and
// bounds a view or an editor is drawn in.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsInfoArgs
    {
        public GraphicsInfoArgs(GraphicsCache cache, Rectangle bounds)
        {
            Cache = cache;
            Bounds = bounds;
        }

        public GraphicsCache Cache { get; private set; }
        public Rectangle Bounds { get; set; }

        public Graphics Graphics
        {
            get { return Cache == null ? null : Cache.Graphics; }
        }
    }
}
