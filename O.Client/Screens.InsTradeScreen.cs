/*
 * Registers the 指令导出与交易 screen under 管理; its factory lambda creates an InsExportView.
 */
using O.Menu.Manage.InsTradeScreen;

namespace O.Client
{
    public static partial class Screens
    {
        static partial void AddInsTradeScreen(MainForm main)
        {
            main.AddScreen("管理", "指令导出与交易", () => new InsExportView());
        }
    }
}
