// Stand-in for WindowsAPI.ControlPaintEx (the AMF host framework's drawing helpers): joins skin
// pieces into one image and draws images, in GDI+.
using System.Drawing;

namespace WindowsAPI
{
    public static class ControlPaintEx
    {
        /// <summary>An image of the rectangle's size: top piece, the middle stretched, bottom piece.</summary>
        public static Bitmap CombineVImg(Rectangle rect, Image top, Image middle, Image bottom)
        {
            var bitmap = new Bitmap(System.Math.Max(rect.Width, 1), System.Math.Max(rect.Height, 1));
            using (var g = Graphics.FromImage(bitmap))
            {
                int t = System.Math.Min(top.Height, bitmap.Height / 2), b = System.Math.Min(bottom.Height, bitmap.Height / 2);
                g.DrawImage(top, 0, 0, bitmap.Width, t);
                g.DrawImage(middle, 0, t, bitmap.Width, bitmap.Height - t - b);
                g.DrawImage(bottom, 0, bitmap.Height - b, bitmap.Width, b);
            }
            return bitmap;
        }

        /// <summary>An image of the rectangle's size: left piece, the middle stretched, right piece.</summary>
        public static Bitmap CombineHImg(Rectangle rect, Image left, Image middle, Image right)
        {
            var bitmap = new Bitmap(System.Math.Max(rect.Width, 1), System.Math.Max(rect.Height, 1));
            using (var g = Graphics.FromImage(bitmap))
            {
                int l = System.Math.Min(left.Width, bitmap.Width / 2), r = System.Math.Min(right.Width, bitmap.Width / 2);
                g.DrawImage(left, 0, 0, l, bitmap.Height);
                g.DrawImage(middle, l, 0, bitmap.Width - l - r, bitmap.Height);
                g.DrawImage(right, bitmap.Width - r, 0, r, bitmap.Height);
            }
            return bitmap;
        }

        /// <summary>Draws the image into the bounds (stretched, or at its size), the rest in the back colour.</summary>
        public static void DrawImage(Graphics g, Image image, Color backColor, System.Windows.Forms.ImageLayout layout, Rectangle bounds, Rectangle clip)
        {
            if (backColor != Color.Transparent && backColor.A > 0)
                using (var brush = new SolidBrush(backColor)) g.FillRectangle(brush, clip);
            if (image == null) return;
            if (layout == System.Windows.Forms.ImageLayout.Stretch)
                g.DrawImage(image, bounds);
            else
                g.DrawImage(image, bounds.X, bounds.Y, image.Width, image.Height);
        }

        public static Font CreateSystemFont(float size, FontStyle style)
        {
            return new Font(SystemFonts.DefaultFont.FontFamily, size, style);
        }
    }
}
