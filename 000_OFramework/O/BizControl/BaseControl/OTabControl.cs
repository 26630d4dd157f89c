using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A tab control in the skin's style.</summary>
    public class OTabControl : TabControl
    {
        /// <summary>Whether a line is drawn over the tab headers.</summary>
        public bool ShowHeadBorderTop { get; set; }
    }
}
