// Stand-in for DevExpress.Utils.Paint.XPaint (DevExpress): the drawing primitives, on System.Drawing.
using System.Drawing;

namespace DevExpress.Utils.Paint
{
    public class XPaint
    {
        public virtual void BeginPaint(Graphics graphics)
        {
        }

        public virtual void EndPaint(Graphics graphics)
        {
        }

        public virtual void DrawLine(Graphics graphics, Pen pen, Point from, Point to)
        {
            graphics.DrawLine(pen, from, to);
        }

        public virtual void FillPolygon(Graphics graphics, Brush brush, Point[] points)
        {
            graphics.FillPolygon(brush, points);
        }
    }
}
