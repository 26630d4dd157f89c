// Stand-in for DevExpress.Utils.Drawing.GraphicsCache (DevExpress): the graphics an element is
// drawn on, with the brushes and pens made for it kept until the cache is disposed.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Paint;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        private readonly Dictionary<Color, SolidBrush> _brushes = new Dictionary<Color, SolidBrush>();
        private readonly Dictionary<Color, Pen> _pens = new Dictionary<Color, Pen>();

        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
            Paint = new XPaint();
        }

        public Graphics Graphics { get; private set; }
        public XPaint Paint { get; private set; }

        /// <summary>The cache of brushes and pens (the cache itself).</summary>
        public GraphicsCache Cache
        {
            get { return this; }
        }

        public SolidBrush GetSolidBrush(Color color)
        {
            SolidBrush brush;
            if (!_brushes.TryGetValue(color, out brush)) _brushes[color] = brush = new SolidBrush(color);
            return brush;
        }

        public Pen GetPen(Color color)
        {
            Pen pen;
            if (!_pens.TryGetValue(color, out pen)) _pens[color] = pen = new Pen(color);
            return pen;
        }

        /// <summary>Draws a text turned by angle degrees about the rectangle's centre.</summary>
        public void DrawVString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format, int angle)
        {
            var state = Graphics.Save();
            try
            {
                Graphics.TranslateTransform(bounds.X + bounds.Width / 2f, bounds.Y + bounds.Height / 2f);
                Graphics.RotateTransform(angle);
                Graphics.DrawString(text, font, brush, new RectangleF(-bounds.Width / 2f, -bounds.Height / 2f, bounds.Width, bounds.Height), format);
            }
            finally
            {
                Graphics.Restore(state);
            }
        }

        public void Dispose()
        {
            foreach (var brush in _brushes.Values) brush.Dispose();
            foreach (var pen in _pens.Values) pen.Dispose();
            _brushes.Clear();
            _pens.Clear();
        }
    }
}
