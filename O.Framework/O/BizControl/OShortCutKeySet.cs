using System.Windows.Forms;

namespace O.BizControl
{
    /// <summary>The strip of a menu panel's shortcut keys (MenuPanelName names the panel whose keys it lists).</summary>
    public class OShortCutKeySet : UserControl
    {
        public string MenuPanelName { get; set; }

        /// <summary>Keeps the keys as set in the strip (it lists none of its own, so there is nothing to keep).</summary>
        public void UpDateShortCutKey()
        {
        }
    }
}
