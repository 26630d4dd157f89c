// Part of the printing stand-in (no DevExpress counterpart): text in one font and colour.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class PrintRun
    {
        public PrintRun(string text, Font font, Color color)
        {
            Text = text;
            Font = font;
            Color = color;
        }

        public string Text { get; private set; }
        public Font Font { get; private set; }
        public Color Color { get; private set; }
    }
}
