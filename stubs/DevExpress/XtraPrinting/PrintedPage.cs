// Part of the printing stand-in (no DevExpress counterpart): one laid-out page (size in points)
// and the text on it; it draws itself on a printer's page or on a picture for the preview.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    internal class PrintedPage
    {
        public PrintedPage(float width, float height)
        {
            Width = width;
            Height = height;
            Texts = new List<PrintedText>();
        }

        public float Width { get; private set; }
        public float Height { get; private set; }
        public List<PrintedText> Texts { get; private set; }

        /// <summary>
        /// Draws the text, scale device pixels a point. Positions and font sizes both go through
        /// the scale transform (Mono does not scale text positions under GraphicsUnit.Point).
        /// </summary>
        public void Draw(Graphics g, float scale)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.ScaleTransform(scale, scale);
            foreach (var text in Texts)
            {
                using (var font = PageLayout.InPoints(text.Font))
                using (var brush = new SolidBrush(text.Color.IsEmpty ? Color.Black : text.Color))
                    g.DrawString(text.Text, font, brush, text.X, text.Y, PageLayout.Format);
            }
        }

        /// <summary>The page as a white picture at the given resolution (dots an inch).</summary>
        public Bitmap ToBitmap(float dpi)
        {
            var bitmap = new Bitmap((int)(Width / 72f * dpi), (int)(Height / 72f * dpi));
            bitmap.SetResolution(dpi, dpi);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                Draw(g, dpi / 72f);
            }
            return bitmap;
        }
    }
}
