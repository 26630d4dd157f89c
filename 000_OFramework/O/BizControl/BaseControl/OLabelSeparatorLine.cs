using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A caption with a line after it, between groups of fields.</summary>
    public class OLabelSeparatorLine : Control
    {
    }
}
