// Stand-in for AMF.BaseControlWF.OButton (AMF host framework): a small icon button whose style
// names its icon (move up/down/top/bottom, add/remove); the stand-in shows the style as a glyph.
using System.Windows.Forms;

namespace AMF.BaseControlWF
{
    public class OButton : Button
    {
        private OButtonStyle _buttonStyle;

        public OButtonStyle ButtonStyle
        {
            get { return _buttonStyle; }
            set
            {
                _buttonStyle = value;
                switch (value)
                {
                    case OButtonStyle.上移: Text = "↑"; break;
                    case OButtonStyle.下移: Text = "↓"; break;
                    case OButtonStyle.上移到头加顶线: Text = "⇑"; break;
                    case OButtonStyle.上移到尾加底线: Text = "⇓"; break;
                    case OButtonStyle.移到右边返回所选择的: Text = ">"; break;
                    case OButtonStyle.自动选择星全部选定: Text = ">>"; break;
                    case OButtonStyle.移除选择星投资经理移除选定: Text = "<"; break;
                    case OButtonStyle.自动选择星移除所有: Text = "<<"; break;
                }
            }
        }
    }
}
