using System.ComponentModel;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A context menu in the skin's style.</summary>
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
