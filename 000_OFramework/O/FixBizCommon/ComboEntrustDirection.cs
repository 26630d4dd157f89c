using System.Windows.Forms;

namespace O.FixBizCommon
{
    /// <summary>A drop-down list of entrust directions with a caption.</summary>
    public class ComboEntrustDirection : UserControl
    {
    }
}
