// Stand-in for HSUCF's SplitContainer.CollapsePanel: the panel a split container can fold away.
namespace HSUCF.Controls.SplitContainer
{
    public enum CollapsePanel
    {
        None,
        Panel1,
        Panel2
    }
}
