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
    /// 006's inter-bank panels, which no menu in the tree hosts: the menu 银行间 opens the order
    /// panels, the deal lists (with the instruction whose deals they show), the downstream
    /// matching, swap and position panels, and the counterparty contacts.
    /// </summary>
    public static partial class Screens
    {
        static partial void AddBank(MainForm main)
        {
            main.AddScreen("银行间", "现券买卖指令", () => new BondOrderPanel());
            main.AddScreen("银行间", "质押式回购指令", () => new RepoOrderPanel());
            main.AddScreen("银行间", "买断式回购指令", () => new OutRightRepoOrderPanel());
            main.AddScreen("银行间", "利率互换指令", () => new RateExchangeOrderPanel());
            main.AddScreen("银行间", "全部成交", () => new BankAllDeal());
            main.AddScreen("银行间", "现券买卖成交", () => new InsDealHost(10, new BondInsDealPanel(), id => ((BondInsDealPanel)id.Panel).AsynInitInsDeal(id.InsId)));
            main.AddScreen("银行间", "质押式回购成交", () => new InsDealHost(11, new RepoInsDealPanel(), id => ((RepoInsDealPanel)id.Panel).AsynInitInsDeal(id.InsId)));
            main.AddScreen("银行间", "买断式回购成交", () => new InsDealHost(12, new OutRightRepoInsDealPanel(), id => ((OutRightRepoInsDealPanel)id.Panel).AsynInitInsDeal(id.InsId)));
            main.AddScreen("银行间", "一级市场成交", () => new InsDealHost(13, new PrimaryInsDealPanel(), id => ((PrimaryInsDealPanel)id.Panel).AsynInitInsDeal(id.InsId)));
            main.AddScreen("银行间", "债券撮合成交", () => new InsDealHost(15, new MatchInsDealPanel(), id => ((MatchInsDealPanel)id.Panel).AsynInitInsDeal(id.InsId)));
            main.AddScreen("银行间", "利率互换成交", () => new InsDealHost(17, new RateExchangeInsDealPannel(), id => ((RateExchangeInsDealPannel)id.Panel).AsynInitInsDeal(id.InsId)));
            main.AddScreen("银行间", "下行手工匹配", () => Split(new BankDownInsPanel(), new BankDownDealPanel()));
            main.AddScreen("银行间", "利率互换兑息", () => new IrsRatePanel());
            main.AddScreen("银行间", "利率互换冲销", () => new IrsReverseConfirmPanel());
            main.AddScreen("银行间", "利率互换现金流", () => new O.BizControl.Bank.View.IrsCashFlowGrid());
            main.AddScreen("银行间", "债券持仓", () => new BondPositionPanel());
            main.AddScreen("银行间", "质押券", () => new TradePledgePanel());
            main.AddScreen("银行间", "买断式回购质押券", () => new OutRightRepoTradePledgePanel());
            main.AddScreen("银行间", "交易对手联系人", () => new RivalTraderForm(""));
        }

        /// <summary>Two panels one over the other.</summary>
        private static Control Split(Control top, Control bottom)
        {
            var split = new SplitContainer { Orientation = Orientation.Horizontal, SplitterDistance = 300 };
            top.Dock = DockStyle.Fill;
            bottom.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(top);
            split.Panel2.Controls.Add(bottom);
            return split;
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
