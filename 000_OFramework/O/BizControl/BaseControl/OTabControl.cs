using System.ComponentModel;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The client's tab control (its designer brackets the setup in BeginInit/EndInit).</summary>
    public class OTabControl : TabControl, ISupportInitialize
    {
        public TabControlStyle TabControlStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
