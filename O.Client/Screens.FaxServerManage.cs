/*
 * Registers the 传真服务器管理 screen under 管理; its factory lambda creates a FaxServerManageView.
 */
using O.Menu.Manage.FaxServerManage;

namespace O.Client
{
    public static partial class Screens
    {
        static partial void AddFaxServerManage(MainForm main)
        {
            main.AddScreen("管理", "传真服务器管理", () => new FaxServerManageView());
        }
    }
}
