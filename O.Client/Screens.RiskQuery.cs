/*
 * Registers 风险监控 under 管理; its factory lambda creates a RiskMonitorView.
 */
using O.Menu.Manage.RiskQuery;

namespace O.Client
{
    public static partial class Screens
    {
        static partial void AddRiskQuery(MainForm main)
        {
            main.AddScreen("管理", "风险监控", () => new RiskMonitorView());
        }
    }
}
