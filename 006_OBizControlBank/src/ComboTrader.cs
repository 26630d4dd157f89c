using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>The trader (operator) an instruction is given to.</summary>
    public class ComboTrader : UserControl
    {
    }
}
