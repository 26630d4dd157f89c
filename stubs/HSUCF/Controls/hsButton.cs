// Stand-in for HSUCF's hsButton: a button that, with EnabledValidate, checks the controls of its
// ValidateGroup before its click (the checking is the subclass's).
using System.Windows.Forms;

namespace HSUCF.Controls
{
    public class hsButton : Button
    {
        public bool EnabledValidate { get; set; }
        public string ValidateGroup { get; set; }
    }
}
