// Stand-in for HSUCF.Controls.SplitContainer.CollapsePanel: which panel of a split container collapses.
namespace HSUCF.Controls.SplitContainer
{
    public enum CollapsePanel
    {
        None,
        Panel1,
        Panel2
    }
}
