// Stand-in for AMF.BaseControlWF.OFlatButtonH30 (AMF host framework): a 30-pixel flat button,
// main (filled) or secondary.
using System.Drawing;

namespace AMF.BaseControlWF
{
    public class OFlatButtonH30 : OFlatButton
    {
        private EButtonTypeH30 _eButtonType;

        public EButtonTypeH30 EButtonType
        {
            get { return _eButtonType; }
            set
            {
                _eButtonType = value;
                BackColor = value == EButtonTypeH30.主 ? Color.FromArgb(38, 120, 221) : Color.White;
                ForeColor = value == EButtonTypeH30.主 ? Color.White : Color.FromArgb(51, 51, 51);
            }
        }
    }
}
