using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A thin separating line.</summary>
    public class OSeparateLabel : Label
    {
        private OBorderColorStyle _separateLine3;
        private bool _useBorderColorStyle;

        public SeparateStyle SeparateStyle { get; set; }
        public OBorderColorStyle SeparateLine { get; set; }
        public System.Drawing.Drawing2D.DashStyle SeparateLineDashStyle1 { get; set; }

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

        /// <summary>A second line colour (drawn where the skin draws a double line).</summary>
        public OBorderColorStyle SeparateLine2 { get; set; }
        /// <summary>The line's thickness and dash style where it is drawn as a line.</summary>
        public float SeparateLineWidth { get; set; }
        public System.Drawing.Drawing2D.DashStyle SeparateLineDashStyle { get; set; }
        public Color LineColor1 { get; set; }
        /// <summary>Whether the line runs across (Horizontal) or down (Vertical, 纵向).</summary>
        public SeparateDirection SeparateDirection { get; set; }
    }
}
