using O.BizControl.BaseControl;

namespace O.BizControl.Bank
{
    /// <summary>The pledged-repo deal confirm panel.</summary>
    public class RepoConfirmPanel : OUserControl
    {
    }
}
