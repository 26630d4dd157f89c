// Stand-in for DevExpress.XtraPrinting.Preview.PrintBarManager: the bars of the print preview form:
// the toolbar (print, close), the status bar (page count) and the main menu (empty and not shown:
// the form has no menu, and its commands are the toolbar's).
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintBarManager : BarManager
    {
        internal PrintBarManager(PrintPreviewFormEx form)
        {
            Form = form;
            Images = new ImageCollection();
            var toolbar = new PreviewBar(this, "Toolbar");
            toolbar.AddItem(new PrintPreviewBarItem("打印", PrintingSystemCommand.Print) { Description = "打印" });
            toolbar.AddItem(new PrintPreviewBarItem("关闭", PrintingSystemCommand.Exit) { Description = "关闭预览" });
            var statusBar = new PreviewBar(this, "Status Bar");
            PageCountItem = new BarItem();
            statusBar.AddItem(PageCountItem);
            new PreviewBar(this, "Main Menu");
        }

        internal PrintPreviewFormEx Form { get; private set; }

        /// <summary>The status bar item that shows the number of pages.</summary>
        internal BarItem PageCountItem { get; private set; }
    }
}
