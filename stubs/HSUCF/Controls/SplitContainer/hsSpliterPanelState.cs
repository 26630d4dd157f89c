// Stand-in for HSUCF's SplitContainer.hsSpliterPanelState: whether the fold-away panel shows.
namespace HSUCF.Controls.SplitContainer
{
    public enum hsSpliterPanelState
    {
        Expand,
        Collapse
    }
}
