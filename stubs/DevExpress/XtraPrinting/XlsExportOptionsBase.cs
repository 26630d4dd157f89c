// Stand-in for the options that DevExpress.XtraPrinting's Excel exports share: values or shown
// text, and whether the sheet shows its grid lines.
namespace DevExpress.XtraPrinting
{
    public abstract class XlsExportOptionsBase
    {
        protected XlsExportOptionsBase(TextExportMode textExportMode, bool showGridLines)
        {
            TextExportMode = textExportMode;
            ShowGridLines = showGridLines;
        }

        public TextExportMode TextExportMode { get; set; }
        public bool ShowGridLines { get; set; }
        /// <summary>Whether the sheet takes the data alone, without the grid's look; the stand-in's sheets have no look either way.</summary>
        public bool RawDataMode { get; set; }
    }
}
