// Stand-in for DevExpress.XtraTab.XtraTabPage: a page of an XtraTabControl (a WinForms tab page).
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }
}
