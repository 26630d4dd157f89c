// Stand-in for DevExpress.Utils.ToolTipController (DevExpress): shows a hint at a screen point.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private readonly Control _owner;

        public ToolTipController(Control owner)
        {
            _owner = owner;
        }

        public ToolTipControllerShowEventArgs CreateShowArgs()
        {
            return new ToolTipControllerShowEventArgs();
        }

        public void ShowHint(ToolTipControllerShowEventArgs args, Point screenPoint)
        {
            var p = _owner.PointToClient(screenPoint);
            // Only args.ToolTip is shown; DevExpress also shows the Title.
            _toolTip.Show(args.ToolTip ?? "", _owner, p.X + 12, p.Y + 12);
        }

        public void HideHint()
        {
            _toolTip.Hide(_owner);
        }
    }
}
