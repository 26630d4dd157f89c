/*
 * Registers the 投资建议审批 screen under 管理; its factory lambda creates an AdviceToApproveView.
 */
using O.Menu.Manage.AdviceToApprove;

namespace O.Client
{
    public static partial class Screens
    {
        static partial void AddAdviceToApprove(MainForm main)
        {
            main.AddScreen("管理", "投资建议审批", () => new AdviceToApproveView());
        }
    }
}
