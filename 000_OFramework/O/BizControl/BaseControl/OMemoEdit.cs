using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A multi-line text box; AppearanceFont is used while UseFont is set.</summary>
    public class OMemoEdit : TextBox
    {
        private Font _appearanceFont;
        private bool _useFont;

        public OMemoEdit()
        {
            Multiline = true;
        }

        public Font AppearanceFont
        {
            get { return _appearanceFont; }
            set { _appearanceFont = value; ApplyFont(); }
        }

        public bool UseFont
        {
            get { return _useFont; }
            set { _useFont = value; ApplyFont(); }
        }

        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseOptimizedRendering { get; set; }

        private void ApplyFont()
        {
            if (_useFont && _appearanceFont != null) Font = _appearanceFont;
        }
    }
}
