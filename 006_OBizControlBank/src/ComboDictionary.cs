using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>A drop-down list of a dictionary's entries (Dictionary cache), with a caption.</summary>
    public class ComboDictionary : UserControl
    {
    }
}
