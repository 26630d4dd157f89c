using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A table layout panel with the skin's background.</summary>
    public class OTableLayoutPanel : TableLayoutPanel
    {
        public PnlBackColorEnum BackColorStyle { get; set; }
    }
}
