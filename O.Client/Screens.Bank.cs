using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.Bank;
using O.Common.GlobalContext;

namespace O.Client
{
    /// <summary>
    /// 006's inter-bank panels, which no menu in the tree hosts: the menu 银行间 opens the
    /// instruction hub (over the deals of the focused instruction), the order panels (each over the
    /// holdings of its unit), the deal lists (with the instruction whose
    /// deals they show; the pledged bonds show under the deals), the downstream matching and swap
    /// panels, and the counterparty contacts.
    /// </summary>
    public static partial class Screens
    {
        static partial void AddBank(MainForm main)
        {
            main.AddScreen("银行间", "指令确认", () => new ConfirmHub());
            main.AddScreen("银行间", "现券买卖指令", () =>
            {
                // The order over the holdings of its unit; a double-clicked holding fills the order.
                var order = new BondOrderPanel();
                var position = new BondPositionPanel();
                order.AssetChanged += (s, e) =>
                {
                    position.AssetId = e.AssetId;
                    position.CombiId = e.CombiId;
                    position.RefreshNow();
                };
                position.DoubleClick += order.PositionDoubleClick;
                return Split(order, position);
            });
            main.AddScreen("银行间", "质押式回购指令", () =>
            {
                // The order over the bonds it pledges and the holdings of its unit: a double-clicked
                // holding is pledged with what of it is free at the order's clearing speed, whole;
                // the pledged bonds' total is the order's amount.
                var order = new RepoOrderPanel();
                var pledges = new RepoOrderStock();
                var position = new RepoPisitionPanel();
                order.AssetChanged += (s, e) => position.ChangeAsset(e.FundId, e.AssetId, e.CombiId);
                position.InsDoubleClick += (s, p) => pledges.AddMortgageStock(new RepoPreviewEntity(new MortgageStockInfo
                {
                    FundId = p.FundId, AssetId = p.AssetId, CombiId = p.ComboId, StockCode = p.StockCode, MarketNo = p.MarketNo,
                    StockName = p.StockName, FaceAmount = order.GetClearSpeed() == 0 ? p.T0Avail : p.T1Avail, Rate = 100
                }));
                pledges.PosAmountChange += (s, total, list) => order.AddMortgageStock(total, list);
                // Once shown, the pledged bonds and the holdings share the room under the order.
                var lower = (SplitContainer)Split(pledges, position);
                PlaceOnce(lower, 150, height => height / 2);
                return Split(order, lower);
            });
            main.AddScreen("银行间", "买断式回购指令", () =>
            {
                var order = new OutRightRepoOrderPanel();
                var position = new OutRightPositionPanel();
                order.FundAssetCombiChange += (s, e) => position.SetFilterCondition(e);
                position.InsDoubleClick += (s, e) => order.PositionDoubleClick(e);
                // The order panel is taller than the others: it keeps its size, scrolled over the holdings.
                var scroll = new Panel { AutoScroll = true };
                scroll.Controls.Add(order);
                var split = (SplitContainer)Split(scroll, position);
                PlaceOnce(split, 400, height => Math.Min(order.Height, height - 150));
                return split;
            });
            main.AddScreen("银行间", "债券撮合指令", () =>
            {
                // The order (one bond at a time, 添加 to the list) beside the bonds of the match
                // (MatchOrderGrid, whose buttons try and place them together), over the holdings.
                var order = new MatchOrderPanel();
                var grid = new MatchOrderGrid();
                var position = new BondPositionPanel();
                order.BtnAddEvent += grid.AddNewRow;
                order.ResetGridEvent += grid.ResetGrid;
                order.GetBtnDeleteEvent += () => grid.btnDelete;
                order.GetBtnOrderEvent += () => grid.btnOrder;
                order.GetBtnRiskEvent += () => grid.btnRisk;
                grid.MatchDoubleClickEvent += (s, e) => order.SetControlText(e.ObjEntity);
                grid.MatchBtnSetClickEvent += order.btnSetting_Click;
                grid.MatchBtnRiskEvent += (s, e) => order.btnRisk_Click(s, e.ListObjEntity);
                grid.MatchBtnOrderEvent += (s, e) => order.btnOrder_Click(s, e.ListObjEntity);
                grid.MatchRowListChangedEvent += (s, enable) => order.SetControlEnable(enable);
                order.AssetChanged += (s, e) =>
                {
                    position.AssetId = e.AssetId;
                    position.CombiId = e.CombiId;
                    position.RefreshNow();
                };
                position.DoubleClick += order.PositionDoubleClick;
                var top = new SplitContainer { Orientation = Orientation.Vertical };
                PlaceOnce(top, 1000, width => 730);
                order.Dock = DockStyle.Fill;
                grid.Dock = DockStyle.Fill;
                top.Panel1.Controls.Add(order);
                top.Panel2.Controls.Add(grid);
                return Split(top, position);
            });
            main.AddScreen("银行间", "利率互换指令", () => new RateExchangeOrderPanel());
            main.AddScreen("银行间", "全部成交", () =>
            {
                var all = new BankAllDeal();
                all.HandleCreated += (s, e) => all.AsynInitAllDeal();
                return all;
            });
            main.AddScreen("银行间", "现券买卖成交", () => new InsDealHost(10, new BondInsDealPanel(), id => ((BondInsDealPanel)id.Panel).AsynInitInsDeal(id.InsId)));
            main.AddScreen("银行间", "质押式回购成交", () => new InsDealHost(11, new RepoInsDealPanel(), id => ((RepoInsDealPanel)id.Panel).AsynInitInsDeal(id.InsId)));
            main.AddScreen("银行间", "买断式回购成交", () => new InsDealHost(12, new OutRightRepoInsDealPanel(), id => ((OutRightRepoInsDealPanel)id.Panel).AsynInitInsDeal(id.InsId)));
            main.AddScreen("银行间", "一级市场成交", () => new InsDealHost(13, new PrimaryInsDealPanel(), id => ((PrimaryInsDealPanel)id.Panel).AsynInitInsDeal(id.InsId)));
            main.AddScreen("银行间", "债券撮合成交", () => new InsDealHost(15, new MatchInsDealPanel(), id => ((MatchInsDealPanel)id.Panel).AsynInitInsDeal(id.InsId)));
            main.AddScreen("银行间", "利率互换成交", () => new InsDealHost(17, new RateExchangeInsDealPannel(), id => ((RateExchangeInsDealPannel)id.Panel).AsynInitInsDeal(id.InsId)));
            main.AddScreen("银行间", "下行手工匹配", () =>
            {
                // The downstream deals over the instructions a focused deal may be matched to.
                var deals = new BankDownDealPanel();
                var ins = new BankDownInsPanel();
                deals.FocusRowChanged += (s, e) => ins.SetFilterCondition(e);
                ins.HandMatchFinishedEvent += (s, e) =>
                {
                    deals.RefreshData();
                    deals.AfterMatch();
                };
                deals.RollBackMatchFinishedEvent += (s, e) =>
                {
                    ins.RefreshData();
                    deals.RefreshData();
                };
                return Split(deals, ins);
            });
            main.AddScreen("银行间", "利率互换兑息", () => Split(new IrsRatePanel(), null));
            main.AddScreen("银行间", "利率互换冲销", () =>
            {
                // The swaps in force over the reversals of the focused one.
                var reverse = new IrsReverseConfirmPanel();
                var detail = new IrsReverseDetailPanel();
                reverse.SelectedRowChanged += (s, e) => detail.InitDataAsync(e == null ? 0 : e.DealNo);
                return Split(reverse, detail);
            });
            main.AddScreen("银行间", "利率互换现金流", () =>
            {
                // The swaps in force over the cash flows of the focused one.
                var grid = new O.BizControl.Bank.View.IrsCashFlowGrid();
                var detail = new O.BizControl.Bank.View.IrsCashFlowDetailPanel();
                grid.RowSelectChanged += (s, e) =>
                {
                    detail.DealNo = e == null ? 0 : e.DealNo;
                    detail.RefreshData();
                };
                return Split(grid, detail);
            });
            main.AddScreen("银行间", "交易对手联系人", () => new RivalHost());
        }

        /// <summary>The counterparties; 联系人 opens the contacts of the chosen one (RivalTraderForm).</summary>
        private class RivalHost : UserControl
        {
            public RivalHost()
            {
                var rivals = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 300, Left = 80, Top = 8 };
                var open = new Button { Text = "联系人", Left = 390, Top = 6, Width = 80 };
                Controls.Add(new Label { Text = "交易对手", Left = 8, Top = 12, Width = 70 });
                Controls.Add(rivals);
                Controls.Add(open);
                foreach (var rival in GContext.Get<IClientCacheReader>().TradeRival.GetAll().OrderBy(r => r.RivalCode))
                    rivals.Items.Add(rival.RivalCode + " " + rival.TraderivalName);
                if (rivals.Items.Count > 0) rivals.SelectedIndex = 0;
                open.Click += (s, e) =>
                {
                    if (rivals.SelectedItem == null) return;
                    using (var form = new RivalTraderForm(rivals.SelectedItem.ToString().Split(' ')[0]))
                        form.ShowDialog(FindForm());
                };
            }
        }

        /// <summary>
        /// The instruction hub (BankConfirmInsPanel: the trader's inter-bank instructions, whose
        /// double-click opens the confirm form of the instruction's kind) over the deal list of the
        /// focused instruction's kind, showing that instruction's deals.
        /// </summary>
        private class ConfirmHub : SplitContainer
        {
            private readonly System.Collections.Generic.Dictionary<int, Control> _deals = new System.Collections.Generic.Dictionary<int, Control>();

            public ConfirmHub()
            {
                Orientation = Orientation.Horizontal;
                SplitterDistance = 250;
                Hub = new BankConfirmInsPanel { Dock = DockStyle.Fill };
                Panel1.Controls.Add(Hub);
                Hub.SelectedRowChanged += (s, e) => ShowDeals(e);
                // Once shown, the deals take the lower three fifths (a repo's deals carry their pledged bonds below).
                PlaceOnce(this, 400, height => height * 2 / 5);
            }

            public BankConfirmInsPanel Hub { get; private set; }

            /// <summary>The deal list showing now (null while no instruction has the focus).</summary>
            public Control Deals { get; private set; }

            private void ShowDeals(BankInsEntity ins)
            {
                Control panel = null;
                if (ins != null && !_deals.TryGetValue(ins.InsDisplayType, out panel))
                {
                    panel = DealPanel(ins.InsDisplayType);
                    if (panel != null)
                    {
                        panel.Dock = DockStyle.Fill;
                        Panel2.Controls.Add(panel);
                        _deals[ins.InsDisplayType] = panel;
                    }
                }
                foreach (var other in _deals.Values) other.Visible = other == panel;
                Deals = panel;
                if (panel == null) return;
                var id = ins.InsId;
                if (panel is BondInsDealPanel) ((BondInsDealPanel)panel).AsynInitInsDeal(id);
                else if (panel is RepoInsDealPanel) ((RepoInsDealPanel)panel).AsynInitInsDeal(id);
                else if (panel is OutRightRepoInsDealPanel) ((OutRightRepoInsDealPanel)panel).AsynInitInsDeal(id);
                else if (panel is PrimaryInsDealPanel) ((PrimaryInsDealPanel)panel).AsynInitInsDeal(id);
                else if (panel is MatchInsDealPanel) ((MatchInsDealPanel)panel).AsynInitInsDeal(id);
                else if (panel is RateExchangeInsDealPannel) ((RateExchangeInsDealPannel)panel).AsynInitInsDeal(id);
            }

            private static Control DealPanel(int insDisplayType)
            {
                switch (insDisplayType)
                {
                    case 10: return new BondInsDealPanel();
                    case 11: return new RepoInsDealPanel();
                    case 12: return new OutRightRepoInsDealPanel();
                    case 13: return new PrimaryInsDealPanel();
                    case 15: return new MatchInsDealPanel();
                    case 17: return new RateExchangeInsDealPannel();
                    default: return null;
                }
            }
        }

        /// <summary>
        /// Places the splitter once, when the container has first grown to min along its split (its
        /// height, or its width when side by side): distance answers the splitter's place for that size.
        /// </summary>
        private static void PlaceOnce(SplitContainer split, int min, Func<int, int> distance)
        {
            bool placed = false;
            split.Layout += (s, e) =>
            {
                int size = split.Orientation == Orientation.Horizontal ? split.Height : split.Width;
                if (placed || size < min) return;
                placed = true;
                split.SplitterDistance = distance(size);
            };
        }

        /// <summary>Two panels one over the other (or one panel alone).</summary>
        private static Control Split(Control top, Control bottom)
        {
            var split = new Screen { Orientation = Orientation.Horizontal, SplitterDistance = 300 };
            top.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(top);
            if (bottom == null) split.Panel2Collapsed = true;
            else
            {
                bottom.Dock = DockStyle.Fill;
                split.Panel2.Controls.Add(bottom);
            }
            return split;
        }

        /// <summary>
        /// A screen of panels over cache tables that no panel's RefreshData reloads (the holdings, the
        /// swaps with their cash flows, settlements and reversals): 刷新 reloads those tables from the
        /// server, then calls the RefreshData of each panel that has one.
        /// </summary>
        private class Screen : SplitContainer
        {
            public void RefreshData()
            {
                var cache = GContext.Get<IClientCacheReader>();
                cache.OutBankPosition.RefreshFromServer();
                cache.BankOutInsSellEnable.RefreshFromServer();
                cache.BankTradeSellEnable.RefreshFromServer();
                cache.RateExchangeCashFlow.RefreshFromServer();
                cache.RateExchangePayment.RefreshFromServer();
                cache.RateExchangeContraDetail.RefreshFromServer();
                cache.OntheWayRateExchange.RefreshFromServer();
                foreach (var panel in Panel1.Controls.Cast<Control>().Concat(Panel2.Controls.Cast<Control>()))
                {
                    var refresh = panel.GetType().GetMethod("RefreshData", Type.EmptyTypes);
                    if (refresh != null) refresh.Invoke(panel, null);
                }
            }
        }

        /// <summary>
        /// A deal list of one business kind with the instruction it shows the deals of: a list of
        /// the cached instructions of that kind (InsDisplayType) over the panel.
        /// </summary>
        private class InsDealHost : UserControl
        {
            private readonly ComboBox _ins = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 360, Left = 72, Top = 6 };

            public InsDealHost(int displayType, Control panel, Action<InsDealHost> show)
            {
                Panel = panel;
                var bar = new Panel { Dock = DockStyle.Top, Height = 34 };
                bar.Controls.Add(new Label { Text = "指令", Left = 8, Top = 10, Width = 60 });
                bar.Controls.Add(_ins);
                panel.Dock = DockStyle.Fill;
                Controls.Add(panel);
                Controls.Add(bar);
                var cache = GContext.Get<IClientCacheReader>();
                foreach (var ins in cache.BankIns.GetAll().Where(i => i.InsDisplayType == displayType).OrderByDescending(i => i.InsId))
                {
                    var stock = cache.BankInsStock.Get1(ins.InsId).FirstOrDefault();
                    _ins.Items.Add(new Item { InsId = ins.InsId, Text = ins.InsId + "  " + (stock == null ? "" : stock.ReportCode) });
                }
                _ins.SelectedIndexChanged += (s, e) =>
                {
                    var item = _ins.SelectedItem as Item;
                    InsId = item == null ? 0 : item.InsId;
                    show(this);
                };
                Load += (s, e) => { if (_ins.Items.Count > 0) _ins.SelectedIndex = 0; };
            }

            public Control Panel { get; private set; }
            public int InsId { get; private set; }

            private class Item
            {
                public int InsId;
                public string Text;

                public override string ToString()
                {
                    return Text;
                }
            }
        }
    }
}
