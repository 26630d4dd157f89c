// Stand-in for AMF.BaseControlWF.OLabel (AMF host framework): a label in a skin text colour.
using System.Drawing;
using System.Windows.Forms;

namespace AMF.BaseControlWF
{
    public class OLabel : Label
    {
        private LblForeColorEnum _foreColorStyle;

        public LblForeColorEnum ForeColorStyle
        {
            get { return _foreColorStyle; }
            set
            {
                _foreColorStyle = value;
                if (value == LblForeColorEnum.BLUE_4d7ec4) ForeColor = Color.FromArgb(0x4d, 0x7e, 0xc4);
                else if (value == LblForeColorEnum.BlueOrange_ff8e1b) ForeColor = Color.FromArgb(0xff, 0x8e, 0x1b);
            }
        }
    }
}
