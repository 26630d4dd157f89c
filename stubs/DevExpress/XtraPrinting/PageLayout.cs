// Part of the printing stand-in (no DevExpress counterpart): lays paragraphs out on A4 pages with
// one-inch margins: words (or single CJK characters) wrap at the right margin, tabs go to the
// paragraph's stops, lines share a baseline, a line that does not fit starts a new page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    internal static class PageLayout
    {
        public const float PageWidth = 595.3f;
        public const float PageHeight = 841.9f;
        public const float Margin = 72f;
        private const float DefaultTab = 36f;

        internal static readonly StringFormat Format = CreateFormat();
        private static readonly Font DefaultFont = new Font(FontFamily.GenericSerif, 10.5f);

        private static StringFormat CreateFormat()
        {
            var format = (StringFormat)StringFormat.GenericTypographic.Clone();
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
            return format;
        }

        private class Piece
        {
            public string Text;
            public Font Font;
            public Color Color;
            public float X;
            public float Width;
        }

        public static List<PrintedPage> Paginate(PrintContent content)
        {
            var pages = new List<PrintedPage>();
            var page = new PrintedPage(PageWidth, PageHeight);
            pages.Add(page);
            float y = Margin;
            float width = PageWidth - 2 * Margin;
            using (var bitmap = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bitmap))
            {
                g.PageUnit = GraphicsUnit.Pixel;
                foreach (var paragraph in content.Paragraphs)
                {
                    if (paragraph.PageBreakBefore && (page.Texts.Count > 0 || y > Margin))
                    {
                        page = new PrintedPage(PageWidth, PageHeight);
                        pages.Add(page);
                        y = Margin;
                    }
                    foreach (var line in Lines(g, paragraph, width))
                    {
                        var emptyFont = paragraph.Font ?? DefaultFont;
                        float ascent = 0, height = 0, lineWidth = 0;
                        foreach (var piece in line)
                        {
                            ascent = Math.Max(ascent, Ascent(piece.Font));
                            height = Math.Max(height, LineSpacing(piece.Font));
                            if (piece.Text.Trim().Length > 0) lineWidth = piece.X + piece.Width;
                        }
                        if (line.Count == 0)
                        {
                            ascent = Ascent(emptyFont);
                            height = LineSpacing(emptyFont);
                        }
                        if (y + height > PageHeight - Margin && (page.Texts.Count > 0 || y > Margin))
                        {
                            page = new PrintedPage(PageWidth, PageHeight);
                            pages.Add(page);
                            y = Margin;
                        }
                        float offset = paragraph.Alignment == HorizontalAlignment.Center ? (width - lineWidth) / 2
                            : paragraph.Alignment == HorizontalAlignment.Right ? width - lineWidth : 0;
                        foreach (var piece in line)
                        {
                            if (piece.Text.Trim().Length == 0) continue;
                            page.Texts.Add(new PrintedText
                            {
                                X = Margin + offset + piece.X,
                                Y = y + ascent - Ascent(piece.Font),
                                Text = piece.Text,
                                Font = piece.Font,
                                Color = piece.Color,
                            });
                        }
                        y += height;
                    }
                }
            }
            return pages;
        }

        /// <summary>The paragraph's pieces, placed on lines no wider than width.</summary>
        private static List<List<Piece>> Lines(Graphics g, PrintParagraph paragraph, float width)
        {
            var lines = new List<List<Piece>>();
            var line = new List<Piece>();
            float x = 0;
            foreach (var run in paragraph.Runs)
            {
                foreach (var token in Tokens(run.Text))
                {
                    if (token == "\t")
                    {
                        x = NextTab(paragraph, x);
                        continue;
                    }
                    float w;
                    using (var font = InPoints(run.Font))
                        w = g.MeasureString(token, font, PointF.Empty, Format).Width;
                    bool blank = token.Trim().Length == 0;
                    if (x + w > width && line.Count > 0 && !blank)
                    {
                        lines.Add(line);
                        line = new List<Piece>();
                        x = 0;
                    }
                    if (blank && line.Count == 0 && lines.Count > 0) continue;
                    line.Add(new Piece { Text = token, Font = run.Font, Color = run.Color, X = x, Width = w });
                    x += w;
                }
            }
            lines.Add(line);
            return lines;
        }

        private static float NextTab(PrintParagraph paragraph, float x)
        {
            foreach (var stop in paragraph.TabStops)
                if (stop > x) return stop;
            return (float)(Math.Floor(x / DefaultTab) + 1) * DefaultTab;
        }

        /// <summary>Tabs, runs of spaces, words of ASCII letters and digits, and each other character alone.</summary>
        private static IEnumerable<string> Tokens(string text)
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                int start = i;
                if (c == '\t')
                    i++;
                else if (c == ' ')
                    while (i < text.Length && text[i] == ' ') i++;
                else if (c < 128)
                    while (i < text.Length && text[i] < 128 && text[i] != ' ' && text[i] != '\t') i++;
                else
                    i += char.IsHighSurrogate(c) && i + 1 < text.Length ? 2 : 1;
                yield return text.Substring(start, i - start);
            }
        }

        /// <summary>The font sized in pixels as many as its points, for drawing on a page in points.</summary>
        internal static Font InPoints(Font font)
        {
            return new Font(font.FontFamily, font.SizeInPoints, font.Style, GraphicsUnit.Pixel);
        }

        /// <summary>The font's line spacing in points.</summary>
        private static float LineSpacing(Font font)
        {
            var family = font.FontFamily;
            return font.SizeInPoints * family.GetLineSpacing(font.Style) / family.GetEmHeight(font.Style);
        }

        /// <summary>The font's ascent in points.</summary>
        private static float Ascent(Font font)
        {
            var family = font.FontFamily;
            return font.SizeInPoints * family.GetCellAscent(font.Style) / family.GetEmHeight(font.Style);
        }
    }
}
