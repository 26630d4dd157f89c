using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A panel that lays its parts out by docking (the base of the client's query panels).</summary>
    public class DockContainer : OUserControl
    {
    }
}
