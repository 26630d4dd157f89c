// Stand-in for DevExpress.XtraPrinting.IPrintable: a component the printing system prints. Here
// it hands over its content as paragraphs of styled text (the stand-in's own model), which the
// printing system lays out on pages.
namespace DevExpress.XtraPrinting
{
    public interface IPrintable
    {
        PrintContent GetPrintContent();
    }
}
