using System.ComponentModel;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A tab control drawn in the skin's style.</summary>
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
