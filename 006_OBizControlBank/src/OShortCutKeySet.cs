using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>The order panels' shortcut keys setting.</summary>
    public class OShortCutKeySet : UserControl
    {
    }
}
