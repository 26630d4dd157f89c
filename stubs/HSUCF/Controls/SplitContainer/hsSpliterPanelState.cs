// Stand-in for HSUCF.Controls.SplitContainer.hsSpliterPanelState: whether a split container's
// collapsible panel is shown (Expand, OPEN, Spliter1_Normal) or hidden (Collapsed, CLOSE, Spliter1_Collapsed).
namespace HSUCF.Controls.SplitContainer
{
    public enum hsSpliterPanelState
    {
        Expand,
        Collapsed,
        OPEN = Expand,
        CLOSE = Collapsed,
        Spliter1_Normal = Expand,
        Spliter1_Collapsed = Collapsed
    }
}
