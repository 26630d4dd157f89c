using System.Linq;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.Client;
using O.Common.GlobalContext;
using O.Menu.Manage.TradeCalendar;
using Xunit;

namespace O.Tests
{
    /// <summary>S1: the start signs in, hands out the context services, loads the caches and shows a menu that opens the screens.</summary>
    [Collection("client")]
    public class StartTests
    {
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
        }

        [Fact]
        public void TheMainWindowsMenuOpensAScreenInATabWithTheCachesLoaded()
        {
            Assert.Equal("稳健收益一号", GContext.Get<IClientCacheReader>().Fund.GetPK(1).FundName);
            Assert.Equal(1001, GContext.Get<IAppSession>().OperatorNo);

            using (var main = new MainForm())
            {
                var item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "管理")
                    .DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == "交易日历");
                item.PerformClick();

                var tab = main.Controls.OfType<TabControl>().Single().SelectedTab;
                Assert.NotEmpty(Descendants(tab).OfType<TradeCalendarView>());
            }
        }
    }
}
