// Stand-in for AMF.BaseControlWF.OFlatButton (AMF host framework): a flat button that names the
// dialog and menus it belongs to (for the host's rights and logs).
using System.Drawing;
using System.Windows.Forms;

namespace AMF.BaseControlWF
{
    public class OFlatButton : Button
    {
        private FlatButtonStyleEx _styleEx;

        public OFlatButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
        }

        /// <summary>The colour style; Blue and BlueBlock draw the button in the skin's blue.</summary>
        public FlatButtonStyleEx ButtonStyleEx
        {
            get { return _styleEx; }
            set
            {
                _styleEx = value;
                bool blue = value != FlatButtonStyleEx.Default;
                BackColor = value == FlatButtonStyleEx.BlueBlock ? Color.FromArgb(77, 126, 196) : Color.White;
                ForeColor = value == FlatButtonStyleEx.BlueBlock ? Color.White : blue ? Color.FromArgb(77, 126, 196) : Color.Black;
                FlatAppearance.BorderColor = blue ? Color.FromArgb(77, 126, 196) : Color.FromArgb(204, 204, 204);
            }
        }

        /// <summary>The icon drawn before the text (none in the stand-in's plain button).</summary>
        public FlatButtonImageStyle ImageStyle { get; set; }

        public string DialogName { get; set; }
        public string MenuName { get; set; }
        public string MenuName2 { get; set; }
        public string MenuName3 { get; set; }
    }
}
