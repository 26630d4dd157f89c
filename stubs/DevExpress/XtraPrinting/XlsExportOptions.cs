// Stand-in for DevExpress.XtraPrinting.XlsExportOptions: the options of an export to .xls.
namespace DevExpress.XtraPrinting
{
    public class XlsExportOptions : XlsExportOptionsBase
    {
        public XlsExportOptions(TextExportMode textExportMode, bool showGridLines)
            : base(textExportMode, showGridLines)
        {
        }
    }
}
