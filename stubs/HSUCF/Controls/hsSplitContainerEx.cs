// Stand-in for HSUCF.Controls.hsSplitContainerEx: a split container whose CollapsePanel is hidden
// while SpliterPanelState is Collapsed; a double click on the splitter switches it (CollapseClick).
using System;
using System.Drawing;
using System.Windows.Forms;
using HSUCF.Controls.SplitContainer;

namespace HSUCF.Controls
{
    public class hsSplitContainerEx : System.Windows.Forms.SplitContainer
    {
        private hsSpliterPanelState _state;

        public event EventHandler CollapseClick;

        public CollapsePanel CollapsePanel { get; set; }

        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }

        public Color MouseHoverColor { get; set; }
        public Color MouseNoHoverColor { get; set; }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (CollapsePanel == CollapsePanel.None) return;
            SpliterPanelState = SpliterPanelState == hsSpliterPanelState.Collapsed ? hsSpliterPanelState.Expand : hsSpliterPanelState.Collapsed;
            if (CollapseClick != null) CollapseClick(this, e);
        }

        public hsSpliterPanelState SpliterPanelState
        {
            get { return _state; }
            set
            {
                _state = value;
                var collapsed = value == hsSpliterPanelState.Collapsed;
                Panel1Collapsed = collapsed && CollapsePanel == CollapsePanel.Panel1;
                Panel2Collapsed = collapsed && CollapsePanel == CollapsePanel.Panel2;
            }
        }
    }
}
