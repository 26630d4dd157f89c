using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A row of radio buttons.</summary>
    public class ORadioButtonList : UserControl
    {
    }
}
