// Stand-in for DevExpress.LookAndFeel.Helpers.ControlUserLookAndFeel (DevExpress): the look and
// feel of one control, which knows its owner.
using System.Windows.Forms;

namespace DevExpress.LookAndFeel.Helpers
{
    public class ControlUserLookAndFeel : UserLookAndFeel
    {
        public ControlUserLookAndFeel(Control ownerControl)
        {
            OwnerControl = ownerControl;
        }

        public Control OwnerControl { get; private set; }
    }
}
