// Stand-in for HSUCF's hsToolStripMenuItem: a menu item of the client's skinned menus.
using System.Windows.Forms;

namespace HSUCF.Controls
{
    public class hsToolStripMenuItem : ToolStripMenuItem
    {
    }
}
