using System.Windows.Forms;

namespace O.BizControl
{
    /// <summary>The strip of a menu panel's shortcut keys (MenuPanelName names the panel whose keys it lists).</summary>
    public class OShortCutKeySet : UserControl
    {
        public string MenuPanelName { get; set; }
    }
}
