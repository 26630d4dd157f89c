// Stand-in for DevExpress.XtraPrinting.Preview.PrintPreviewBarItem: a preview bar button bound to
// a printing system command; a click raises ItemClick, then the preview form runs the command
// (None runs nothing).
using DevExpress.XtraBars;

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintPreviewBarItem : BarItem
    {
        public PrintPreviewBarItem(string caption, PrintingSystemCommand command)
        {
            Caption = caption;
            Command = command;
        }

        public PrintingSystemCommand Command { get; set; }

        internal override void OnClick(BarItemLink link)
        {
            base.OnClick(link);
            var manager = link.Bar.Manager as PrintBarManager;
            if (Command != PrintingSystemCommand.None && manager != null && manager.Form != null)
                manager.Form.ExecCommand(Command);
        }
    }
}
