using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A flow layout panel with the skin's background.</summary>
    public class OFlowLayoutPanel : FlowLayoutPanel
    {
        public PnlBackColorEnum BackColorStyle { get; set; }
    }
}
