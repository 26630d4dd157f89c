// Stand-in for AMF.BaseControlWF.OPanel (AMF host framework): a panel in a skin background.
using System.Drawing;
using System.Windows.Forms;

namespace AMF.BaseControlWF
{
    public class OPanel : Panel
    {
        private PnlBackColorEnum _backColorStyle;

        public PnlBackColorEnum BackColorStyle
        {
            get { return _backColorStyle; }
            set
            {
                _backColorStyle = value;
                if (value == PnlBackColorEnum.White_ffffff) BackColor = Color.White;
            }
        }
    }
}
