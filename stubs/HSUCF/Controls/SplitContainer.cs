// Stand-in for HSUCF.Controls.SplitContainer (the maker's framework): a WinForms split container
// with the state of its splitter and an optional share of the first panel.
namespace HSUCF.Controls
{
    public class SplitContainer : System.Windows.Forms.SplitContainer
    {
        public enum hsSpliterPanelState
        {
            Spliter1_Normal,
            Spliter1_Collapsed
        }

        private hsSpliterPanelState _spliterPanelState;

        /// <summary>The least size the panels keep when the splitter moves.</summary>
        public int _minSize;

        /// <summary>The share of the first panel (0..1); null or 0 keeps SplitterDistance.</summary>
        public double? percentPanel1 { get; set; }

        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }

        public hsSpliterPanelState SpliterPanelState
        {
            get { return _spliterPanelState; }
            set
            {
                _spliterPanelState = value;
                Panel1Collapsed = value == hsSpliterPanelState.Spliter1_Collapsed;
            }
        }
    }
}
