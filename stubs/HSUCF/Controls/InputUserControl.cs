// Stand-in for HSUCF's InputUserControl: the base of its labelled input controls.
using System.Windows.Forms;

namespace HSUCF.Controls
{
    public class InputUserControl : UserControl
    {
    }
}
