// Part of the printing stand-in (no DevExpress counterpart): what a printable component prints,
// paragraphs of styled runs.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public class PrintContent
    {
        public PrintContent()
        {
            Paragraphs = new List<PrintParagraph>();
        }

        public List<PrintParagraph> Paragraphs { get; private set; }
    }
}
