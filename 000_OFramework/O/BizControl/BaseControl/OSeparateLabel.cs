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

        /// <summary>Whether the line takes the skin's line colour.</summary>
        public bool UseBorderColorStyle
        {
            get { return _useBorderColorStyle; }
            set { _useBorderColorStyle = value; ApplyColor(); }
        }

        public SeparateDirection SeparateDirection { get; set; }
        public OBorderColorStyle SeparateLine2 { get; set; }
        public System.Drawing.Drawing2D.DashStyle SeparateLineDashStyle { get; set; }
        public System.Drawing.Drawing2D.DashStyle SeparateLineDashStyle1 { get; set; }

        private void ApplyColor()
        {
            if (_useBorderColorStyle) BackColor = Color.FromArgb(221, 221, 221);
        }
    }
}
