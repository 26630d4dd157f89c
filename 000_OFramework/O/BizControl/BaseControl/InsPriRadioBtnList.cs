using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The instruction priority choice: a row of radio buttons.</summary>
    public class InsPriRadioBtnList : UserControl
    {
    }
}
