// Stand-in for DevExpress.Utils.Drawing.ObjectPainter (DevExpress): draws an element in its bounds.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public abstract class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e)
        {
        }

        /// <summary>The element's bounds, from its content (the stand-in's elements fill their bounds).</summary>
        public virtual Rectangle CalcObjectBounds(ObjectInfoArgs e)
        {
            return e.Bounds;
        }

        /// <summary>The inside of the element, within a one-pixel border.</summary>
        public virtual Rectangle GetObjectClientRectangle(ObjectInfoArgs e)
        {
            return Rectangle.Inflate(e.Bounds, -1, -1);
        }
    }
}
