using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>An order's remark: a text box with a caption.</summary>
    public class ComboRemark : UserControl
    {
    }
}
