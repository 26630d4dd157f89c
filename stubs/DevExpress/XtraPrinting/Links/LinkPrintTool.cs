// Stand-in for DevExpress.XtraPrinting.Links.LinkPrintTool: shows a link's document in its
// preview form, modeless or as a dialog.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraPrinting.Links
{
    public class LinkPrintTool
    {
        public LinkPrintTool(LinkBase link)
        {
            Link = link;
            PreviewForm = new PrintPreviewFormEx();
        }

        public LinkBase Link { get; private set; }

        public PrintingSystemBase PrintingSystem
        {
            get { return Link == null ? null : Link.PrintingSystemBase; }
        }

        public PrintPreviewFormEx PreviewForm { get; private set; }

        /// <summary>Set when the document could not be made, so that the preview is not shown.</summary>
        protected bool CancelPending { get; private set; }

        /// <summary>Makes the document and hands it, with the look and feel, to the form.</summary>
        protected virtual void BeforeShowPreview(XtraForm form, UserLookAndFeel lookAndFeel)
        {
            CancelPending = PrintingSystem == null || Link.Component == null;
            if (CancelPending) return;
            Link.CreateDocument();
            var preview = form as PrintPreviewFormEx;
            if (preview != null) preview.Prepare(PrintingSystem, lookAndFeel);
        }

        public void ShowPreview(UserLookAndFeel lookAndFeel)
        {
            ShowPreview(PreviewForm, lookAndFeel);
        }

        public void ShowPreview(IWin32Window owner, UserLookAndFeel lookAndFeel)
        {
            BeforeShowPreview(PreviewForm, lookAndFeel);
            if (!CancelPending) PreviewForm.Show(owner);
        }

        protected void ShowPreview(XtraForm form, UserLookAndFeel lookAndFeel)
        {
            BeforeShowPreview(form, lookAndFeel);
            if (!CancelPending) ((IPrintPreviewForm)form).Show(lookAndFeel);
        }

        public void ShowPreviewDialog(IWin32Window owner, UserLookAndFeel lookAndFeel)
        {
            BeforeShowPreview(PreviewForm, lookAndFeel);
            if (!CancelPending) PreviewForm.ShowDialog(owner);
        }
    }
}
