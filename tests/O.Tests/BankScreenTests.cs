using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.Bank;
using O.BizControl.BaseControl;
using O.Client;
using O.Common.GlobalContext;
using O.FixBizCommon;
using Xunit;

namespace O.Tests
{
    /// <summary>
    /// 006 inter-bank B1-B7 as a user runs them: each order panel, the instruction hub and each
    /// confirm form, opened from the main window's 银行间 menu, filled in and answered as a trader
    /// would, against the server stand-in.
    /// </summary>
    [Collection("client")]
    public class BankScreenTests
    {
        private static IClientCacheReader Cache
        {
            get { return GContext.Get<IClientCacheReader>(); }
        }

        [Fact]
        public void B1_ABondOrderShowsInTheHubAsNewWithItsSettleSpeed()
        {
            Screen("现券买卖指令", (main, screen) =>
            {
                var order = Find<BondOrderPanel>(screen);
                // A first start picks the first fund and unit, 债券买入 and T+1.
                Assert.Equal(new[] { "1", "1", "3" }, new[] { F<ComboFund>(order, "cboInsFund").Value, F<OComboAsset>(order, "cboInsAsset").Value, F<ComboEntrustDirection>(order, "cboInsEntDirection").Value });
                Assert.Equal(1, F<ODoubleRadioButton>(order, "rblstClearSpeed").ItemValue);
                F<OTradeRival>(order, "oTradeRival").Value = "B001";
                F<ComboStockHorizontal>(order, "cboInsStock").StockCode = "200205";
                Enter(order, "nudNetPrice", 100.2m);
                Enter(order, "nudFaceBalance", 300m);
                F<ComboTrader>(order, "cboTrader").Value = "1001";
                int insId = Place(F<Button>(order, "btnOrder"));

                var ins = HubRow(main, insId);
                Assert.Equal(new object[] { true, 3, "T+1", 300d }, new object[] { ins.IsNewIns, ins.EntrustDirectID, ins.ClearSpeedString, ins.InsAmount });
            });
        }

        [Fact]
        public void B2_APledgedRepoOrderPledgesADoubleClickedHolding()
        {
            Screen("质押式回购指令", (main, screen) =>
            {
                // What of each holding is free as the server has it now (other tests sold and pledged some).
                Cache.BankOutInsSellEnable.RefreshFromServer();
                var order = Find<RepoOrderPanel>(screen);
                F<ComboFund>(order, "cmbFund").Value = "1";
                var holdings = Find<RepoPisitionPanel>(screen);
                var grid = F<DevExpress.XtraGrid.Views.Grid.GridView>(holdings, "gvRepoPosition");
                Pump(() => Rows<RepoInsPositionViewModel>(grid).Any(p => p.StockCode == "200205" && p.T1Avail > 0));
                grid.FocusedRowHandle = Rows<RepoInsPositionViewModel>(grid).FindIndex(p => p.StockCode == "200205");
                                Call(holdings, "PositionData");
                var pledges = Find<RepoOrderStock>(screen);
                var pledge = pledges.SourceList.Single();
                Assert.Equal("200205", pledge.StockCode);

                F<OTradeRival>(order, "oTradeRival").Value = "2";
                F<ODoubleRadioButton>(order, "rbtlstEntrustDirection").ItemValue = 0;
                Enter(order, "nudDays", 7m);
                Enter(order, "nudRepoRate", 1.9m);
                Enter(order, "nudRepoBalance", 1000m);
                F<ComboTrader>(order, "cboTrader").Value = "1001";
                int insId = Place(F<Button>(order, "btnOrder"));

                var ins = HubRow(main, insId);
                Assert.Equal((int)BarTradeTypeEnumPub.REPO, ins.InsDisplayType);
                var pledged = Cache.PledgedBondIns.GetAll().Single(p => p.InsId == insId);
                Assert.Equal(new object[] { "200205", pledge.PositionAmount * 100 }, new object[] { pledged.ReportCode, pledged.MortgageAmount });
            });
        }

        [Fact]
        public void B3_AnOutrightRepoOrderFromItsCaptionedPanelShowsInTheHub()
        {
            Screen("买断式回购指令", (main, screen) =>
            {
                var order = Find<OutRightRepoOrderPanel>(screen);
                Assert.Equal(new[] { "委托", "风控", "重置", "首期交易净价：" }, new[] { F<Button>(order, "btnOrder").Text, F<Button>(order, "btnRisk").Text, F<Button>(order, "btnReset").Text, F<OLabelNumericUpDown>(order, "nudFirstNetPrice").LabelText });
                F<ComboFund>(order, "cmbFund").Value = "1";
                F<OTradeRival>(order, "oTradeRival").Value = "1";
                F<ODoubleRadioButton>(order, "rbtlstEntrustDirection").ItemValue = 0;
                F<ODoubleRadioButton>(order, "rbtlstClearSpeed").ItemValue = 1;
                Enter(order, "nudDays", 7m);
                F<ComboStockHorizontal>(order, "InsStock").StockCode = "200205";
                Enter(order, "nudInsAmount", 500m);
                Enter(order, "nudFirstNetPrice", 101m);
                Enter(order, "nudExpireNetPrice", 101.05m);
                F<ComboTrader>(order, "cmbTrader").Value = "1001";
                int insId = Place(F<Button>(order, "btnOrder"));

                var ins = HubRow(main, insId);
                Assert.Equal(new object[] { (int)BarTradeTypeEnumPub.OUTRIGHTREPO, true, '1' }, new object[] { ins.InsDisplayType, ins.IsNewIns, ins.CacheItem.InsStatus });
            });
        }

        [Fact]
        public void B4_AMatchOfTwoLegsIsPlacedFromTheMenuAsOneBatch()
        {
            Screen("债券撮合指令", (main, screen) =>
            {
                var order = Find<MatchOrderPanel>(screen);
                var legs = Find<MatchOrderGrid>(screen);
                F<ComboFund>(order, "cboInsFund").Value = "1";
                foreach (var leg in new[] { new { Rival = "1", Direction = "3", Price = 100.2m }, new { Rival = "2", Direction = "4", Price = 100.3m } })
                {
                    F<OTradeRival>(order, "oTradeRival").Value = leg.Rival;
                    F<ComboStockHorizontal>(order, "cboInsStock").StockCode = "200205";
                    F<ComboEntrustDirection>(order, "cboInsEntDirection").Value = leg.Direction;
                    Enter(order, "nudNetPrice", leg.Price);
                    Enter(order, "nudFaceBalance", 100m);
                    F<ComboTrader>(order, "cboTrader").Value = "1001";
                    F<Button>(order, "btnAdd").PerformClick();
                }
                int before = LastInsId();
                Dialogs(legs.btnOrder.PerformClick, () => LastInsId() >= before + 2, null, 2);

                var placed = new[] { HubRow(main, before + 1), HubRow(main, before + 2) };
                Assert.Equal(new[] { 3, 4 }, placed.Select(i => i.EntrustDirectID));
                Assert.Single(placed.Select(i => i.CacheItem.InsBatchSerialNo).Distinct());
            });
        }

        [Fact]
        public void B5_TwoSwapTemplatesAreKeptAndASwapIsPlacedWithItsDirection()
        {
            Screen("利率互换指令", (main, screen) =>
            {
                var order = Find<RateExchangeOrderPanel>(screen);
                foreach (var name in new[] { "B5 按季", "B5 按年" })
                    Dialogs(F<Button>(order, "btnTemplateSave").PerformClick, () => RateExchangeTemplate.TemplatesInstance.Any(t => t.TemplateName == name),
                        form => Drive<IrsTemplateForm>(form, t => { F<OLabelTextBox>(t, "txtTemplateName").Value = name; Call(t, "btnOK_Click", null, EventArgs.Empty); }));
                Assert.Equal(2, RateExchangeTemplate.TemplatesInstance.Count(t => t.TemplateName.StartsWith("B5 ")));

                F<OTradeRival>(order, "oTradeRival").Value = "1";
                F<ComboDictionary>(order, "cbdPayLimitTime").Value = "1Y";
                F<ComboDictionary>(order, "cbdPayPeriodFloat").Value = "3M";
                F<ComboDictionary>(order, "cbdPayPeriodFix").Value = "3M";
                Enter(order, "nudPrincipalBalance", 5000m);
                Enter(order, "lnumFixRate", 2.6m);
                F<ComboTrader>(order, "cboTrader").Value = "1001";
                int insId = Place(F<Button>(order, "btnIrsOrder"));

                var ins = HubRow(main, insId);
                Assert.Equal(new object[] { 140, "付", 2.6 }, new object[] { ins.EntrustDirectID, Cache.EntrustDirectionDefine.GetPK(ins.EntrustDirectID, false).EntrustDirectionName, Math.Round(ins.OwnerRate, 4) });
            });
        }

        /// <summary>
        /// Opens a screen from the 银行间 menu of a main window shown for the test, runs the test on
        /// the window and the screen, and closes the window.
        /// </summary>
        private static void Screen(string item, Action<MainForm, Control> test)
        {
            // A dialog nothing answers is closed after 15 s, so that the test fails instead of waiting on it.
            var shown = new Dictionary<Form, DateTime>();
            using (var sweeper = new System.Windows.Forms.Timer { Interval = 500 })
            using (var main = new MainForm())
            {
                sweeper.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToList())
                    {
                        if (!shown.ContainsKey(form)) shown[form] = DateTime.Now;
                        else if (DateTime.Now - shown[form] > TimeSpan.FromSeconds(15)) form.DialogResult = DialogResult.Cancel;
                    }
                };
                sweeper.Start();
                main.Show();
                test(main, Open(main, item));
            }
        }

        private static Control Open(MainForm main, string item)
        {
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "银行间")
                .DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == item).PerformClick();
            var screen = main.Controls.OfType<TabControl>().Single().SelectedTab.Controls[0];
            Pump(() => false, 10);
            return screen;
        }

        /// <summary>The instruction as the hub (指令确认, opened beside the screen) lists it.</summary>
        private static BankInsEntity HubRow(MainForm main, int insId)
        {
            var hub = Find<BankConfirmInsPanel>(Open(main, "指令确认"));
            Pump(() => hub.SourceList.Any(i => i.InsId == insId));
            return hub.SourceList.Single(i => i.InsId == insId);
        }

        /// <summary>Presses the order button, answers its question yes and closes its result; the instruction placed.</summary>
        private static int Place(Button order)
        {
            int before = LastInsId();
            Dialogs(order.PerformClick, () => LastInsId() > before, null, 2);
            return LastInsId();
        }

        private static int LastInsId()
        {
            return Cache.BankIns.GetAll().Select(i => i.InsId).DefaultIfEmpty().Max();
        }

        /// <summary>
        /// Runs the action while the dialogs it leads to are answered as a trader would: a form the
        /// driver takes is left to it, a question is answered yes and anything else closed with OK;
        /// returns the dialogs' texts once done holds and every dialog seen (at least forms of them) has closed.
        /// </summary>
        private static List<string> Dialogs(Action action, Func<bool> done, Func<Form, bool> drive = null, int forms = 0)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var seen = new List<Form>();
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.IsHandleCreated && !before.Contains(f) && !seen.Contains(f)).ToList())
                    {
                        seen.Add(form);
                        texts.Add(form.Text + "|" + Texts(form));
                        if (drive != null && drive(form)) continue;
                        var answer = form.GetType().Name == "MessageBoxForm" ? DialogResult.Yes : DialogResult.OK;
                        form.BeginInvoke((Action)(() => form.DialogResult = answer));
                    }
                };
                timer.Start();
                action();
                Pump(() => done() && seen.Count >= forms && seen.All(f => !f.Visible));
            }
            Assert.True(done(), string.Join(" / ", texts));
            return texts;
        }

        /// <summary>A driver that works a form of type T (once it is shown) and leaves the others to be answered.</summary>
        private static bool Drive<T>(Form form, Action<T> work) where T : Form
        {
            var typed = form as T;
            if (typed == null) return false;
            form.BeginInvoke((Action)(() => work(typed)));
            return true;
        }

        private static string Texts(Control control)
        {
            var grid = control as DataGridView;
            var cells = grid == null ? "" : string.Join(" ", grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)));
            return cells + string.Join(" ", control.Controls.Cast<Control>().Select(c => c.Text + " " + Texts(c)));
        }

        /// <summary>Types a number into a panel's number box and leaves it (its Leave handler, where it has one, runs).</summary>
        private static void Enter(Control panel, string box, decimal value)
        {
            var control = F<Control>(panel, box);
            control.GetType().GetProperty("Value").SetValue(control, value, null);
            var leave = panel.GetType().GetMethod(box + "_Leave", BindingFlags.Instance | BindingFlags.NonPublic);
            if (leave != null) leave.Invoke(panel, new object[] { control, EventArgs.Empty });
            Application.DoEvents();
        }

        private static T Find<T>(Control root) where T : Control
        {
            return All(root).OfType<T>().First();
        }

        private static IEnumerable<Control> All(Control control)
        {
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));
        }

        private static List<T> Rows<T>(DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetRow(r)).OfType<T>().ToList();
        }

        private static T F<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new ArgumentException(name);
        }

        private static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args.Length == 0 ? null : args);
            Application.DoEvents();
        }

        /// <summary>Runs the UI's messages until the condition holds (at most the seconds given).</summary>
        private static void Pump(Func<bool> done, int seconds = 20)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
        }
    }
}
