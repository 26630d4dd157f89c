// Stand-in for DevExpress.XtraPrinting.XlsxExportOptions: the options of an export to .xlsx.
namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptions : XlsExportOptionsBase
    {
        public XlsxExportOptions(TextExportMode textExportMode, bool showGridLines)
            : base(textExportMode, showGridLines)
        {
        }
    }
}
