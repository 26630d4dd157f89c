/*
 * Joins the fixed-income instruction list to its detail tabs and to the security strip above them.
 * Clicking an instruction loads its deals and entrusts, and sets the strip from the cached
 * instruction and its first security row. Clearing the choice empties both tabs. Confirming first
 * completes the repo fields from the client caches, then opens a modal order form picked by
 * entrust direction. Once that form closes, it reloads the lists, three server-backed caches and
 * the strip.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using O.BizCommon.EquityCache;
using O.BizControl.BaseControl;
using O.BizControl.Fixed;
using O.Common.GlobalContext;
using O.Common.Public;
using O.EquityCommon;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 固收报价: the fixed-income instructions (FixedIncomeInsPanel2) over the chosen one's deals
    /// and bond-to-stock entrusts, under the position and cash strip of its security
    /// (FixedIncomeShow). Confirming an instruction opens the order form that fits its direction;
    /// when the form closes the lists are loaded again.
    /// </summary>
    [ToolboxItem(true)]
    public class FixedIncomeDealCombine : OUserControl
    {
        /// <summary>
        /// Set when an instruction is clicked and reloaded last in RefreshData.
        /// </summary>
        private FixedIncomeShow fixedIncomeShow1;
        private SplitContainer splitContainer1;
        private FixedIncomeInsPanel2 insPanel;
        private ODevTabControl tabDetail;
        private DevExpress.XtraTab.XtraTabPage tpDeal;
        private DevExpress.XtraTab.XtraTabPage tpEntrust;
        private FixedIncomeDealPanel dealPanel;
        private FixedIncomeEntrustPanel entrustPanel;

        public FixedIncomeDealCombine()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because insPanel is created there.
            insPanel.InsRowSingleClick += InsPanel_InsRowSingleClick;
            insPanel.ResetDealPanel += InsPanel_ResetDealPanel;
            insPanel.OrderSureClick += InsPanel_OrderSureClick;
        }

        /// <summary>
        /// Loads the instructions, deals and entrusts again from the server, and the holdings and
        /// cash the strip shows.
        /// </summary>
        public void RefreshData()
        {
            // The lists are reloaded first. The strip is refreshed only after the three caches
            // have been asked to reload from the server.
            insPanel.RefreshData();
            dealPanel.RefreshData();
            var cache = GContext.Get<IClientCacheReader>();
            cache.FixedEntrust.RefreshFromServer();
            cache.SpotPosition.RefreshFromServer();
            cache.ShszTradeAvail.RefreshFromServer();
            fixedIncomeShow1.RefreshData();
        }

        /// <summary>Puts the focus in the instruction list.</summary>
        public void InsPanelFocus()
        {
            insPanel.GetDefaultFocus();
        }

        /// <summary>An instruction published to the trader: it is found in the list and confirmed.</summary>
        public void ReveiceInsMessage(int insId)
        {
            insPanel.ReveiceMessage(insId);
        }

        /// <summary>The chosen instruction's deals, entrusts and the strip of its security.</summary>
        private void InsPanel_InsRowSingleClick(object sender, int insNo, int entrustDirectID)
        {
            // Deals and entrusts are requested before the cache lookups. If the instruction has no
            // security row, they still load and the strip keeps its previous data.
            dealPanel.AsynInitInsDeal(insNo);
            entrustPanel.AsynInitInsEntrust(insNo);

            var cache = GContext.Get<IClientCacheReader>();
            // Only the first security row of the instruction is used. The instruction must be in
            // EquityIns whenever such a row exists, because its begin date and clear speed are
            // read below.
            var stock = cache.EquityInsStock.Get1(insNo).FirstOrDefault();
            var ins = cache.EquityIns.Find(o => o.InsId == insNo);
            if (stock == null) return;
            // EntrustAmount adds the row's DealAmount and TotalDealAmount, so 300 and 1,200 give
            // 1,500. InsRemainNum takes InsAmount as it stands.
            fixedIncomeShow1.SetData(new InsDoubleClickEventArgs
            {
                InsId = insNo,
                InsDate = ins.InsBeginDate,
                InsStockId = stock.InsStockId,
                FundId = stock.FundId,
                AssetId = stock.AssetId,
                CombiId = stock.CombiId,
                StockCode = stock.ReportCode,
                MarketNo = stock.MarketNo,
                EntrustDirectID = entrustDirectID,
                ClearSpeed = ins.ClearSpeed,
                InsPrice = stock.InsPrice,
                InsRemainNum = stock.InsAmount,
                EntrustAmount = stock.DealAmount + stock.TotalDealAmount,
            });
        }

        /// <summary>No instruction is chosen: the deal and entrust lists show none.</summary>
        private void InsPanel_ResetDealPanel(object sender)
        {
            dealPanel.ResetCacheView();
            entrustPanel.ResetCacheView();
        }

        /// <summary>
        /// Opens the order form of the instruction's direction, filled from it: 债券买入/卖出 the
        /// plain confirmation, the agreement-repo directions their first-leg, rollover, buy-back
        /// and re-pledge, release and expiry forms, 债转股 the conversion order. A cancelled
        /// instruction (InsStatus -1) opens none.
        /// </summary>
        private void InsPanel_OrderSureClick(object sender, OrderFormEventArgs args)
        {
            // A cancelled instruction leaves before any lookup, form or reload.
            if (args.InsStatus == -1) return;
            // Runs before the switch, so whichever form opens gets the completed name, pledged
            // bond, dates and repo number.
            CompleteRepoData(args);
            // Each dialog is shown modal over the form that hosts this control, and is disposed by
            // its using block once ShowDialog returns.
            var owner = FindForm();
            switch (args.EntrustDirectID)
            {
                case FixedConst.I_CODE_FIXED_BUY:
                case FixedConst.I_CODE_FIXED_SALE:
                    using (var form = new FixedInsNormalOrder())
                    {
                        form.SetOrderPanel(args);
                        form.ShowDialog(owner);
                    }
                    break;
                case (int)EntrustDirectionEnum.BuyInitiative:
                case (int)EntrustDirectionEnum.SellInitiative:
                    using (var form = new FixedInsFirstOrder(args))
                    {
                        form.ShowDialog(owner);
                    }
                    break;
                // 109 and 110 lie in the repo run 107 to 118. CompleteRepoData therefore looks up
                // their contract under direction 103 for 109 (odd) and 104 for 110 (even).
                case 109:
                case 110:
                    using (var form = new FixedInsContinueOrder())
                    {
                        form.SetInitData(args);
                        form.ShowDialog(owner);
                    }
                    break;
                case (int)EntrustDirectionEnum.正回购待购回:
                case (int)EntrustDirectionEnum.逆回购待返售:
                case (int)EntrustDirectionEnum.正回购续押:
                case (int)EntrustDirectionEnum.逆回购续押:
                    using (var form = new FixedInsDelayOrder())
                    {
                        form.LoadDoubleClickData(args);
                        form.ShowDialog(owner);
                    }
                    break;
                case (int)EntrustDirection.EntrustDirctRepoBuy:
                case (int)EntrustDirection.EntrustDirctRepoSale:
                    using (var form = new FixedInsReleaseOrder())
                    {
                        form.LoadDoubleClickData(args);
                        form.ShowDialog(owner);
                    }
                    break;
                case (int)EntrustDirection.FixedBuyOut:
                case (int)EntrustDirection.FixedSetOut:
                    using (var form = new FixedExpiredOrder())
                    {
                        form.SetInitData(args);
                        form.ShowDialog(owner);
                    }
                    break;
                case (int)EntrustDirectEnum.CLJJ:
                    using (var form = new FixedBondToStockOrder())
                    {
                        form.LoadDoubleClickData(args);
                        form.ShowDialog(owner);
                    }
                    break;
                // A direction with no form returns here, so nothing is reloaded.
                default:
                    return;
            }
            // Reached after any form closes, whether or not it sent an order.
            RefreshData();
        }

        /// <summary>
        /// What the repo forms read and the instruction list does not fill: the security's name,
        /// the pledged bond, the instruction's buy-back date and days, and the repo it continues.
        /// </summary>
        private static void CompleteRepoData(OrderFormEventArgs args)
        {
            var cache = GContext.Get<IClientCacheReader>();
            // The name comes from the BizCommon cache reader, which is a different reader from the
            // one held in cache.
            args.StockName = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(args.StockCode, args.MarketNo).StockName;
            // A pledged-bond row for the instruction and the operator's company must be cached,
            // because its report code is read directly.
            var pledged = cache.InsPledgedBond.Find(b => b.InsId == args.InsId && b.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            args.StockCodeM = pledged.ReportCode;
            // With no security row, the buy-back date, holding days and repo number keep the
            // values the instruction list gave them.
            var stock = cache.EquityInsStock.Get1(args.InsId).FirstOrDefault();
            if (stock != null)
            {
                args.PaymentDate = stock.ExpireSettleDate;
                // Holding days are the calendar days from first to expiry settlement when both
                // dates are set, so the 10th and the 17th of one month give 7. If either date is
                // 0, RepoDays is used.
                args.ActualHoldingDays = stock.FirstSettleDate != 0 && stock.ExpireSettleDate != 0
                    ? (FormHelper.IntToDate(stock.ExpireSettleDate) - FormHelper.IntToDate(stock.FirstSettleDate)).Days
                    : args.RepoDays;
                var contractNo = stock.ContractNo;
                // The registered repo is matched by contract, market and mapped direction, for
                // example 110 to 104. It must exist, since its HgSerialNo is read directly.
                args.HgSerialNo = cache.XyhgRegister.Find(r => r.ContractNo == contractNo && r.MarketNo == stock.MarketNo
                    && r.EntrustDirection == FixCommonFunc.GetEntrustDirection(args.EntrustDirectID)).HgSerialNo;
            }
        }

        /// <summary>
        /// The split is added before the top-docked strip. Because docking runs from the last added
        /// control, the strip takes the top 32 pixels and the instruction list and tabs fill the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.fixedIncomeShow1 = new FixedIncomeShow();
            this.splitContainer1 = new SplitContainer();
            this.insPanel = new FixedIncomeInsPanel2("FixedIncome_Ins");
            this.tabDetail = new ODevTabControl();
            this.tpDeal = new DevExpress.XtraTab.XtraTabPage();
            this.tpEntrust = new DevExpress.XtraTab.XtraTabPage();
            this.dealPanel = new FixedIncomeDealPanel();
            this.entrustPanel = new FixedIncomeEntrustPanel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fixedIncomeShow1
            // 
            this.fixedIncomeShow1.Dock = DockStyle.Top;
            this.fixedIncomeShow1.Name = "fixedIncomeShow1";
            this.fixedIncomeShow1.Height = 32;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.insPanel);
            this.splitContainer1.Panel2.Controls.Add(this.tabDetail);
            this.splitContainer1.SplitterDistance = 300;
            // 
            // insPanel
            // 
            this.insPanel.Dock = DockStyle.Fill;
            this.insPanel.Name = "insPanel";
            // 
            // tabDetail
            // 
            this.tabDetail.Dock = DockStyle.Fill;
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.TabControlName = "FixedIncome_Detail";
            this.tabDetail.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tpDeal, this.tpEntrust });
            // 
            // tpDeal
            // 
            this.tpDeal.Controls.Add(this.dealPanel);
            this.tpDeal.Name = "tpDeal";
            this.tpDeal.Text = "成交";
            // 
            // tpEntrust
            // 
            this.tpEntrust.Controls.Add(this.entrustPanel);
            this.tpEntrust.Name = "tpEntrust";
            this.tpEntrust.Text = "债转股委托";
            // 
            // dealPanel
            // 
            this.dealPanel.Dock = DockStyle.Fill;
            this.dealPanel.GridViewName = "FixedIncome_Deal";
            this.dealPanel.Name = "dealPanel";
            // 
            // entrustPanel
            // 
            this.entrustPanel.Dock = DockStyle.Fill;
            this.entrustPanel.Name = "entrustPanel";
            // 
            // FixedIncomeDealCombine
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.fixedIncomeShow1);
            this.Name = "FixedIncomeDealCombine";
            this.Size = new System.Drawing.Size(973, 514);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
