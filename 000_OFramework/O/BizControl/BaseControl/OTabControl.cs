using System.ComponentModel;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The client's tab control (its designer brackets the setup in BeginInit/EndInit).</summary>
    public class OTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
