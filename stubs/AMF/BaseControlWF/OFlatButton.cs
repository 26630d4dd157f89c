// Stand-in for AMF.BaseControlWF.OFlatButton (AMF host framework): a flat button that names the
// dialog and menus it belongs to (for the host's rights and logs).
using System.Drawing;
using System.Windows.Forms;

namespace AMF.BaseControlWF
{
    public class OFlatButton : Button
    {
        public OFlatButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
        }

        public string DialogName { get; set; }
        public string MenuName { get; set; }
        public string MenuName2 { get; set; }
        public string MenuName3 { get; set; }
    }
}
