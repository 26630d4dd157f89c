// Stand-in for AMF.BaseControlWF.OSeparateLabel (AMF host framework): a thin separating line.
using System.Drawing;
using System.Windows.Forms;

namespace AMF.BaseControlWF
{
    public class OSeparateLabel : Label
    {
        private OBorderColorStyle _separateLine3;
        private bool _useBorderColorStyle;

        public SeparateDirection SeparateDirection { get; set; }

        public OBorderColorStyle SeparateLine3
        {
            get { return _separateLine3; }
            set { _separateLine3 = value; ApplyColor(); }
        }

        public bool UseBorderColorStyle
        {
            get { return _useBorderColorStyle; }
            set { _useBorderColorStyle = value; ApplyColor(); }
        }

        private void ApplyColor()
        {
            if (_useBorderColorStyle && _separateLine3 == OBorderColorStyle.Blue_f0f4f7) BackColor = Color.FromArgb(0xf0, 0xf4, 0xf7);
        }
    }
}
