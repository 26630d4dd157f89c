// Stand-in for DevExpress.XtraPrinting.ExportTarget: the file kinds a printed document is exported to.
namespace DevExpress.XtraPrinting
{
    public enum ExportTarget
    {
        Pdf
    }
}
