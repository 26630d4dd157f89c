// Part of the printing stand-in (no DevExpress counterpart): one paragraph, its alignment, its tab
// stops (points from the left margin; past them every half inch), and whether it starts a page.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class PrintParagraph
    {
        public PrintParagraph()
        {
            Runs = new List<PrintRun>();
            TabStops = new List<float>();
        }

        public HorizontalAlignment Alignment { get; set; }
        public bool PageBreakBefore { get; set; }
        public List<float> TabStops { get; private set; }
        public List<PrintRun> Runs { get; private set; }

        /// <summary>The font that sets the height of an empty paragraph.</summary>
        public Font Font { get; set; }
    }
}
