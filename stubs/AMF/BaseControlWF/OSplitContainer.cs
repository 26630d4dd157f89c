// Stand-in for AMF.BaseControlWF.OSplitContainer (AMF host framework): the host's split container.
namespace AMF.BaseControlWF
{
    public class OSplitContainer : HSUCF.Controls.SplitContainer
    {
    }
}
