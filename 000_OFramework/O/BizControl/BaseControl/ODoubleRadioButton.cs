using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A pair of radio buttons for a two-way choice.</summary>
    public class ODoubleRadioButton : UserControl
    {
    }
}
