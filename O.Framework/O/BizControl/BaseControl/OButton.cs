using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A button in the skin's style (ButtonStyle picks the look of a tool button).</summary>
    public class OButton : Button
    {
        public OButtonStyle ButtonStyle { get; set; }
    }
}
