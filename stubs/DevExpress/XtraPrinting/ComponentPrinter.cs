// Stand-in for DevExpress.XtraPrinting.ComponentPrinter: prints a component through a link:
// preview (modeless, the LinkPrintTool's form) and export.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting.Links;

namespace DevExpress.XtraPrinting
{
    public class ComponentPrinter
    {
        public ComponentPrinter(IPrintable component)
            : this(component, new PrintingSystemBase())
        {
        }

        public ComponentPrinter(IPrintable component, PrintingSystemBase printingSystem)
        {
            Component = component;
            PrintingSystemBase = printingSystem;
            Link = new LinkBase(printingSystem) { Component = component };
        }

        public IPrintable Component { get; private set; }
        public PrintingSystemBase PrintingSystemBase { get; private set; }
        public LinkBase Link { get; private set; }

        public virtual Form ShowPreview(object lookAndFeel)
        {
            var tool = new LinkPrintTool(Link);
            tool.ShowPreview(lookAndFeel as UserLookAndFeel);
            return tool.PreviewForm;
        }

        public virtual Form ShowPreview(IWin32Window owner, object lookAndFeel)
        {
            var tool = new LinkPrintTool(Link);
            tool.ShowPreview(owner, lookAndFeel as UserLookAndFeel);
            return tool.PreviewForm;
        }

        /// <summary>Lays the component out again and writes its pages to the file.</summary>
        public void Export(ExportTarget target, string filePath)
        {
            Link.CreateDocument();
            PrintingSystemBase.Export(target, filePath);
        }
    }
}
