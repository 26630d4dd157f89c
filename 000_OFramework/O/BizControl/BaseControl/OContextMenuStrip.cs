using System.ComponentModel;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The client's context menu.</summary>
    public class OContextMenuStrip : ContextMenuStrip
    {
        public OContextMenuStrip()
        {
        }

        public OContextMenuStrip(IContainer container)
            : base(container)
        {
        }
    }
}
