using HSUCF.Controls.SplitContainer;

namespace O.BizControl.BaseControl
{
    /// <summary>A split container whose CollapsePanel can be folded away (SpliterPanelState).</summary>
    public class OSplitContainer : System.Windows.Forms.SplitContainer
    {
        /// <summary>The least size of a panel, and the first panel's share of the whole (kept by the designer).</summary>
        public int _minSize;
        public double percentPanel1;
        private hsSpliterPanelState _state;

        public CollapsePanel CollapsePanel { get; set; }

        public hsSpliterPanelState SpliterPanelState
        {
            get { return _state; }
            set
            {
                _state = value;
                bool collapse = value == hsSpliterPanelState.Collapse;
                Panel1Collapsed = collapse && CollapsePanel == CollapsePanel.Panel1;
                Panel2Collapsed = collapse && CollapsePanel == CollapsePanel.Panel2;
            }
        }

        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }
    }
}
