using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A flow layout panel.</summary>
    public class OFlowLayoutPanel : FlowLayoutPanel
    {
    }
}
