// Stand-in for DevExpress.XtraTab.XtraTabPage: one page of a tab control.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }
}
