/*
 * Registers the 固定收益交易 screen under 交易; its factory lambda creates a FixedIncomeView.
 */
using O.Menu.Trade.FixedIncome;

namespace O.Client
{
    public static partial class Screens
    {
        static partial void AddFixedIncome(MainForm main)
        {
            main.AddScreen("交易", "固定收益交易", () => new FixedIncomeView());
        }
    }
}
