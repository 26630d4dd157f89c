using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A tab control in the skin's style (its designer initialisation needs nothing done); BorderColor is the colour of the line around its pages.</summary>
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

        /// <summary>Whether a line is drawn over the tab headers.</summary>
        public bool ShowHeadBorderTop { get; set; }

        public TabControlStyle TabControlStyle { get; set; }

        /// <summary>
        /// The pages take the background of the screen around them: the designers give them the dark
        /// skin's (15,15,15), under which the light skin's text of a page's controls could not be read.
        /// </summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            foreach (TabPage page in TabPages)
                if (page.BackColor == Color.FromArgb(15, 15, 15)) page.ResetBackColor();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
