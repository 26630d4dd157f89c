// Stand-in for DevExpress.XtraPrinting.Preview.IPrintPreviewForm: a preview form shown with a
// look and feel.
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraPrinting.Preview
{
    public interface IPrintPreviewForm
    {
        void Show(UserLookAndFeel lookAndFeel);
        DialogResult ShowDialog(UserLookAndFeel lookAndFeel);
    }
}
