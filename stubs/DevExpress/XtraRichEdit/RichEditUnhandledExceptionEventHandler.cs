// Stand-in for DevExpress.XtraRichEdit.RichEditUnhandledExceptionEventHandler.
namespace DevExpress.XtraRichEdit
{
    public delegate void RichEditUnhandledExceptionEventHandler(object sender, RichEditUnhandledExceptionEventArgs e);
}
