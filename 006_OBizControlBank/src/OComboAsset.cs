using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>The asset unit and combination choice of an inter-bank order.</summary>
    public class OComboAsset : UserControl
    {
    }
}
