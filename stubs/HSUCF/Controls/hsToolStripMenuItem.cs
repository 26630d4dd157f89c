// Stand-in for HSUCF's hsToolStripMenuItem: a menu item.
using System.Windows.Forms;

namespace HSUCF.Controls
{
    public class hsToolStripMenuItem : ToolStripMenuItem
    {
    }
}
