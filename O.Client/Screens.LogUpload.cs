/*
 * Registers the 日志上传 screen under 管理; its factory lambda creates a ClientGetLogGrid.
 */
using O.Menu.Manage.LogUpload;

namespace O.Client
{
    public static partial class Screens
    {
        static partial void AddLogUpload(MainForm main)
        {
            main.AddScreen("管理", "日志上传", () => new ClientGetLogGrid());
        }
    }
}
