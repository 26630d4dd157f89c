using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The client's tool tip; TagEx carries what its owner wants kept with it.</summary>
    public class OToolTip : ToolTip
    {
        public object TagEx { get; set; }
    }
}
