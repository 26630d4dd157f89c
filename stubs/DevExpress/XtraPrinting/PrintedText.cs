// Part of the printing stand-in (no DevExpress counterpart): a piece of text placed on a page
// (points from the page's top left corner).
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    internal class PrintedText
    {
        public float X;
        public float Y;
        public string Text;
        public Font Font;
        public Color Color;
    }
}
