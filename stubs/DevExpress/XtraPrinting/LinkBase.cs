// Stand-in for DevExpress.XtraPrinting.LinkBase: joins a printable component to a printing system;
// CreateDocument lays the component's content out on the printing system's pages.
namespace DevExpress.XtraPrinting
{
    public class LinkBase
    {
        public LinkBase(PrintingSystemBase printingSystem)
        {
            PrintingSystemBase = printingSystem;
        }

        public PrintingSystemBase PrintingSystemBase { get; private set; }
        public IPrintable Component { get; set; }

        public void CreateDocument()
        {
            PrintingSystemBase.Pages = PageLayout.Paginate(Component.GetPrintContent());
        }
    }
}
