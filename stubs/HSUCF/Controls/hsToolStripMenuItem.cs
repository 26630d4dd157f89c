// Stand-in for HSUCF's menu item: a plain WinForms menu item.
using System.Windows.Forms;

namespace HSUCF.Controls
{
    public class hsToolStripMenuItem : ToolStripMenuItem
    {
    }
}
