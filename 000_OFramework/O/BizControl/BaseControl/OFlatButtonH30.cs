using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A flat button 30 pixels high.</summary>
    public class OFlatButtonH30 : OFlatButton
    {
    }
}
