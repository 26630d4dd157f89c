// Stand-in for HSUCF.Controls.SplitContainer.hsSpliterPanelState: whether a split container's
// collapsible panel is shown (Expand, OPEN) or hidden (Collapsed, CLOSE).
namespace HSUCF.Controls.SplitContainer
{
    public enum hsSpliterPanelState
    {
        Expand,
        Collapsed,
        OPEN = Expand,
        CLOSE = Collapsed
    }
}
