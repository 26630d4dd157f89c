/*
 * Registers the 交易日历 screen under 管理; its factory lambda creates a TradeCalendarView.
 */
using O.Menu.Manage.TradeCalendar;

namespace O.Client
{
    public static partial class Screens
    {
        static partial void AddTradeCalendar(MainForm main)
        {
            main.AddScreen("管理", "交易日历", () => new TradeCalendarView());
        }
    }
}
