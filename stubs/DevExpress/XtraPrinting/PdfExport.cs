// Part of the printing stand-in (no DevExpress counterpart): writes laid-out pages to a PDF file.
// The PDF itself is written by PDFsharp (NuGet); the text keeps its size, weight and colour, in
// the one CJK-capable system font that PdfFontResolver embeds.
using System.Collections.Generic;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraPrinting
{
    internal static class PdfExport
    {
        private static readonly object Lock = new object();

        public static void Write(IList<PrintedPage> pages, string filePath)
        {
            lock (Lock)
            {
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new PdfFontResolver();
                using (var document = new PdfDocument())
                {
                    foreach (var page in pages)
                    {
                        var pdfPage = document.AddPage();
                        pdfPage.Width = XUnit.FromPoint(page.Width);
                        pdfPage.Height = XUnit.FromPoint(page.Height);
                        using (var g = XGraphics.FromPdfPage(pdfPage))
                        {
                            foreach (var text in page.Texts)
                            {
                                var style = (text.Font.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular)
                                    | (text.Font.Italic ? XFontStyleEx.Italic : XFontStyleEx.Regular)
                                    | (text.Font.Underline ? XFontStyleEx.Underline : XFontStyleEx.Regular);
                                var font = new XFont(text.Font.FontFamily.Name, text.Font.SizeInPoints, style);
                                var color = text.Color.IsEmpty ? XColors.Black : XColor.FromArgb(text.Color.ToArgb());
                                g.DrawString(text.Text, font, new XSolidBrush(color), text.X, text.Y, XStringFormats.TopLeft);
                            }
                        }
                    }
                    document.Save(filePath);
                }
            }
        }
    }
}
