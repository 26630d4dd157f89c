using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The client's tab control; BorderColor is the colour of the line around its pages.</summary>
    public class OTabControl : TabControl, ISupportInitialize
    {
        private Color _borderColor = Color.FromArgb(204, 204, 204);

        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }
    }
}
