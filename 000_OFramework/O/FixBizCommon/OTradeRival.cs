using System.Windows.Forms;

namespace O.FixBizCommon
{
    /// <summary>The counterparty and contact choice of an order.</summary>
    public class OTradeRival : UserControl
    {
    }
}
