/*
 * Checks client start-up: the fund cache and the session from GContext already hold the expected
 * fund and operator, and MainForm's 管理 menu opens screens in its TabControl. The second test opens
 * 投资建议审批 in a shown window and polls until its grid has rows, including a 待审批 one. It then clicks
 * the pass option and expects every remaining status to be 审批通过. Descendants walks the whole
 * control tree to find views and grids by type or name.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Client;
using O.Common.GlobalContext;
using O.Menu.Manage.AdviceToApprove;
using O.Menu.Manage.TradeCalendar;
using Xunit;

namespace O.Tests
{
    /// <summary>S1: the start signs in, hands out the context services, loads the caches and shows a menu that opens the screens.</summary>
    [Collection("client")]
    public class StartTests
    {
        /// <summary>
        /// Depth-first walk that yields each child before its own children; it is lazy, so it
        /// reflects the controls present when it is enumerated.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
        }

        [Fact]
        public void TheMainWindowsMenuOpensAScreenInATabWithTheCachesLoaded()
        {
            // Fund 1's name and operator 1001 must already be in place when the tests run, before
            // any form is created.
            Assert.Equal("稳健收益一号", GContext.Get<IClientCacheReader>().Fund.GetPK(1).FundName);
            Assert.Equal(1001, GContext.Get<IAppSession>().OperatorNo);

            using (var main = new MainForm())
            {
                var item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "管理")
                    .DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == "交易日历");
                item.PerformClick();

                // The selected tab is the one the menu click just opened.
                var tab = main.Controls.OfType<TabControl>().Single().SelectedTab;
                Assert.NotEmpty(Descendants(tab).OfType<TradeCalendarView>());
            }
        }

        [Fact]
        public void AScreenOpenedFromTheMenuHasTheFocusSoTheUsersFirstStatusClickCounts()
        {
            using (var main = new MainForm())
            {
                // The window is shown here so the opened screen can take the focus that its first
                // radio-button click depends on.
                main.Show();
                main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "管理")
                    .DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == "投资建议审批").PerformClick();
                var view = Descendants(main).OfType<AdviceToApproveView>().Single();
                var list = (ColumnView)Descendants(view).OfType<GridControl>().Single(g => g.Name == "gcAdviceToApprove").MainView;
                System.Func<string[]> statuses = () => Enumerable.Range(0, list.RowCount).Select(i => ((AdviceToApproveEntity)list.GetRow(i)).AdviseStatusDisplay).ToArray();
                // The grid fills asynchronously, so the loop pumps messages for up to 400 × 25 ms,
                // about 10 seconds, until rows appear.
                for (int i = 0; i < 400 && statuses().Length == 0; i++) { Application.DoEvents(); Thread.Sleep(25); }
                Assert.Contains("待审批", statuses());

                // Clicking the pass option filters the list; NotEmpty stops Assert.All from
                // passing on an empty list.
                Descendants(view).OfType<ORadioButton>().Single(r => r.Name == "oRadioButtonApprovePass").PerformClick();
                Application.DoEvents();
                Assert.NotEmpty(statuses());
                Assert.All(statuses(), s => Assert.Equal("审批通过", s));
            }
        }
    }
}
