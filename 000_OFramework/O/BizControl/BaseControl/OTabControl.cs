using System.ComponentModel;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A tab control in the skin's style (its designer initialisation needs nothing done).</summary>
    public class OTabControl : TabControl, ISupportInitialize
    {
        /// <summary>Whether a line is drawn over the tab headers.</summary>
        public bool ShowHeadBorderTop { get; set; }

        public TabControlStyle TabControlStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
