using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A thin separating line.</summary>
    public class OSeparateLabel : Label
    {
        private OBorderColorStyle _separateLine3;
        private bool _useBorderColorStyle;

        public OBorderColorStyle SeparateLine3
        {
            get { return _separateLine3; }
            set { _separateLine3 = value; ApplyColor(); }
        }

        /// <summary>Whether the line takes its colour from SeparateLine3.</summary>
        public bool UseBorderColorStyle
        {
            get { return _useBorderColorStyle; }
            set { _useBorderColorStyle = value; ApplyColor(); }
        }

        private void ApplyColor()
        {
            if (_useBorderColorStyle && _separateLine3 == OBorderColorStyle.Line) BackColor = Color.FromArgb(221, 221, 221);
            if (_useBorderColorStyle && _separateLine3 == OBorderColorStyle.Light) BackColor = Color.FromArgb(235, 235, 235);
        }
    }
}
