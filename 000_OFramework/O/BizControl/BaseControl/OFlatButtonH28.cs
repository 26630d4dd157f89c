using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A flat button 28 pixels high.</summary>
    public class OFlatButtonH28 : OFlatButton
    {
    }
}
