using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A flow layout panel on the skin's background.</summary>
    public class OFlowLayoutPanel : FlowLayoutPanel
    {
        public PnlBackColorEnum BackColorStyle { get; set; }
    }
}
