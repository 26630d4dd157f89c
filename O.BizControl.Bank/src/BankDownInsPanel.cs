/*
 * Shows the current operator's open interbank instructions in a left grid and the pledge rows of
 * the focused instruction in a right grid, and lets the user hand-match one instruction against a
 * counterparty deal row. Both grids are fed by cache views built in OnLoad; the instruction grid
 * is then narrowed by the PossibleInsEventArgs passed in through SetFilterCondition, and the
 * pledge grid by ids copied from the focused instruction row. A hand match builds a
 * HandMatchEntity from the deal row and the selected instruction, asks for confirmation, disables
 * the button and hands the work to the presenter. The button is enabled again when the presenter
 * reports back through ShowResult or OnError.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.GlobalContext;
using O.BizControl.Bank.Properties;
using DevExpress.XtraEditors;
using O.Common.Skin;
using HSUCF.Controls.SplitContainer;
using O.FixBizCommon;
using O.FixCommon.BizLogicCommon;

namespace O.BizControl.Bank
{
    [ToolboxItem(true)]
    public partial class BankDownInsPanel : OUserControl, IBankDownInsPanelView
    {
        private const string COMMON_CATEGORY = "业务控件扩展事件";
        private IBankDownInsPanelPresenter _presenter;
        /// <summary>
        /// Ids copied from the focused instruction row in gv_ins_FocusedRowChanged.
        /// gv_mortgage_CustomRowFilter compares every pledge row against them, and a value of 0
        /// hides every pledge row.
        /// </summary>
        private int fundId;
        private int assetId;
        private int combiId;
        private int insId;
        /// <summary>
        /// The counterparty deal row set by SetFilterCondition. While it is null,
        /// gv_ins_CustomRowFilter hides every instruction row and btnHandMatch_Click stops with a
        /// tip.
        /// </summary>
        private PossibleInsEventArgs filterCondition;

        public OSplitContainer SpliterContainer
        {
            get { return oSplitContainer1; }
        }

        /// <summary>
        /// Handlers receive the new visibility and the splitter distance at the time it is raised.
        /// </summary>
        public delegate void PledgeVisibleChangedEventHandle(object sender, bool visible, int position);
        public event PledgeVisibleChangedEventHandle pledgeVisibleChanged;

        /// <summary>
        /// Raised with a fresh object as sender after each hand-match result is shown.
        /// </summary>
        public delegate void DealFocusRowChangeEventHandle(object sender);
        public event DealFocusRowChangeEventHandle dealFocusRowChange;

        /// <summary>
        /// Raised with a null sender every time the split container is resized.
        /// </summary>
        public delegate void SplitDistanceChangedEventHandle(object sender, int position);
        public event SplitDistanceChangedEventHandle SplitDistanceChanged;

        /// <summary>
        /// Raised with null event args, and only when a hand-match result has ErrorNo 0.
        /// </summary>
        public event Action<object, EventArgs> HandMatchFinishedEvent;

        public BankDownInsPanel()
        {

            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
                return;
            // Cache views and the presenter are only created when the control is visible at load.
            // Close and SetFilterCondition rely on the fields this sets.
            if (Visible)
            {
                // Created before the refresh and cache-view steps, and later used by RefreshData
                // and btnHandMatch_Click.
                _presenter = new BankDownInsPanelPresenter(this);
                SetPledgePanelVisible();
                RunHandlerNow(RefreshView);

                GetCacheView();
                GetPledgeCacheView();
            }
        }

        private OCacheViewController<BankDownInsEntity, IBankInsCache> _bankInsCacheView;
        private OCacheViewController<BankDownInsPledgeModel, IPledgedBondInsCache> _pledgeCacheView;
        private void GetCacheView()
        {
            // Rows reach InsCacheFilter only when they are not null. The comparer returns Greater
            // when the first InsId is larger and Less otherwise, so two equal ids report Less and
            // never Equal.
            _bankInsCacheView = new OCacheViewController<BankDownInsEntity, IBankInsCache>(gc_ins, GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankIns,
                        paramIn => paramIn != null && InsCacheFilter(paramIn),
                        (data1, data2) => data1.InsId > data2.InsId ? SortResult.Greater : SortResult.Less, 500, false);
            // filterCondition is still null at this point, so gv_ins_CustomRowFilter hides every
            // row. If no row ends up focused, the handler call below sets insId to 0 and the
            // pledge grid shows nothing either.
            _bankInsCacheView.CacheViewLoad();
            //一般情况下对手方都没有委托明细，预设显示的是空白的页面
            gv_ins_FocusedRowChanged(null, null);
        }


        private void GetPledgeCacheView()
        {
            // Sorting is the reverse of the instruction view: Greater when the first InsId is
            // smaller. PledgeFilter passes every cached row, so the narrowing to one instruction
            // happens in gv_mortgage_CustomRowFilter.
            _pledgeCacheView = new OCacheViewController<BankDownInsPledgeModel, IPledgedBondInsCache>(gc_mortgage, GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().PledgedBondIns,
                     paramIn => paramIn != null && PledgeFilter(paramIn.CacheItem),
                     (data1, data2) => data1.InsId < data2.InsId ? SortResult.Greater : SortResult.Less, 1000, false);
            _pledgeCacheView.CacheViewLoad();
        }


        /// <summary>
        /// A row passes only when all three checks hold. It must belong to the logged-in operator,
        /// its market must be the Shanghai interbank index, and its status must be either pending
        /// or partly filled.
        /// </summary>
        private bool InsCacheFilter(BankDownInsEntity entity)
        {
            if (entity.CacheItem.TradeOperator != GContext.Get<IAppSession>().OperatorNo)
                return false;
            if (entity.CacheItem.MarketNo != (int)(MarketIndex.上海银行间)) //拆借仅银行间
                return false;
            if ((entity.CacheItem.InsStatus != (int)(O.FixCommon.BizLogicCommon.InsStatus.待成交))
                && (entity.CacheItem.InsStatus != (int)O.FixCommon.BizLogicCommon.InsStatus.部分成交))
                return false;
            return true;
        }

        private bool PledgeFilter(IPledgedBondInsCache cache)
        {
            return true;
        }

        /// <summary>
        /// Reads the persisted pledge-panel setting, opens or closes the right panel to match, and
        /// reports the state to listeners. The sender passed to them is always null here.
        /// </summary>
        private void SetPledgePanelVisible()
        {
            if (BankDownPledgeParam.Instance.BankDownInsPledgeVisible)
            {
                SpliterContainer.SpliterPanelState = hsSpliterPanelState.OPEN;
                if (pledgeVisibleChanged != null)
                {
                    pledgeVisibleChanged(null, true, SpliterContainer.SplitterDistance);
                }
            }
            else
            {
                SpliterContainer.SpliterPanelState = hsSpliterPanelState.CLOSE;
                if (pledgeVisibleChanged != null)
                {
                    pledgeVisibleChanged(null, false, SpliterContainer.SplitterDistance);
                }
            }
        }








        /// <summary>
        /// Builds the text for the confirmation dialog. Code, direction and ids come from the
        /// converted entity; price, amount, balance and deal number come from filterCondition.
        /// Names are looked up in the client cache by key. Each format call except the last passes
        /// Environment.NewLine as its second argument.
        /// </summary>
        private string GetConfirmMessage(HandMatchEntity entity)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(Resources.TipStockCodeXX, entity.StockCode, Environment.NewLine);
            sb.AppendFormat(Resources.TipStockNameXX, GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(entity.StockCode, (int)MarketIndex.上海银行间).StockName, Environment.NewLine);
            sb.AppendFormat(Resources.TipEntDirectionXX, GContext.Get<O.BizCommon.Cache.IClientCacheReader>().EntrustDirectionDefine.GetPK(entity.EntrustDirection).EntrustDirectionName, Environment.NewLine);
            // An indicator of "0" labels the price as a repo rate, and any other value labels it
            // as a net price. Both are shown with 4 decimals.
            if (filterCondition.marketIndicator == "0")
            {
                sb.AppendFormat(Resources.TipHgRateXX, NumberHelper.DisplayMoney(filterCondition.dealPrice, 4), Environment.NewLine);
            }
            else
            {
                sb.AppendFormat(Resources.TipNetPriceXX, NumberHelper.DisplayMoney(filterCondition.dealPrice, 4), Environment.NewLine);
            }
            // The face amount is shown with 4 decimals followed by the 万元 unit. The settlement
            // balance on the next line uses 2 decimals followed by 元.
            sb.AppendFormat(Resources.TipFaceBalanceXX, NumberHelper.DisplayMoney(filterCondition.dealAmount, 4) + "万元", Environment.NewLine);
            sb.AppendFormat(Resources.TipSettleBalanceXX, NumberHelper.DisplayMoney(filterCondition.dealBalance, 2) + "元", Environment.NewLine);
            // An InsId of 0 means the match will create a new instruction, so the dialog shows a
            // text in place of the number.
            sb.AppendFormat(Resources.TipInsId, entity.InsId == 0 ? "新产生" : entity.InsId.ToString(), Environment.NewLine);//新产生
            sb.AppendFormat(Resources.TipDealNo, filterCondition.dealNo, Environment.NewLine);
            sb.AppendFormat(Resources.TipFundXX, GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Fund.GetPK(entity.FundId).FundName, Environment.NewLine);
            // When combinations are enabled for the operator, the combination name is shown;
            // otherwise the asset name is shown.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                sb.AppendFormat(Resources.TipCombiX, GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Combi.GetPK(entity.CombiId).CombiName);
            }
            else
            {
                sb.AppendFormat(Resources.TipAssetX, GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Asset.GetPK(entity.AssetId).AssetName);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The deal status, deal number, deal type, own direction and deal time always come from
        /// filterCondition. The remaining fields come from filterCondition in the new-instruction
        /// case and from the selected instruction otherwise. StockName is only filled in the second
        /// case.
        /// </summary>
        private HandMatchEntity ConvertHandMatchEntity(BankDownInsEntity entity)
        {
            HandMatchEntity outEntity = new HandMatchEntity()
            {
                //PossibleInsEventArgs 包含对手方委托信息、成交信息等信息
                BankdownDealStatus = filterCondition.bankDownDealStatus,
                DealNo = filterCondition.dealNo,
                DealtrType = filterCondition.dealtrType,
                SelfTradeDir = filterCondition.selfEntrustDirection,
                DealTime = filterCondition.dealTime
            };
            // This is the same test that btnHandMatch_Click and gv_ins_CustomRowFilter use for the
            // case where a new instruction is created. It is true for a cancelled trade, or for a
            // filled deal whose type is the supplementary-entry type.
            if (outEntity.BankdownDealStatus == BankDownDealStatus.CNS_H_交易撤销
                || (filterCondition.bankDownDealStatus == BankDownDealStatus.CNS_F_已成交 && filterCondition.dealtrType == (int)(DealtrType.补录)))
            {
                outEntity.InsId = filterCondition.insId;
                outEntity.InsStockId = filterCondition.insStockId;
                // In this branch there is no selected instruction, so the bank direction is
                // derived from the deal's own direction and market indicator.
                outEntity.EntrustDirection = GetEntrustDirectionBySelf(filterCondition.selfEntrustDirection, filterCondition.marketIndicator);
                outEntity.StockCode = filterCondition.reportCode;
                outEntity.InsAmount = filterCondition.dealAmount;
                outEntity.InsBalance = filterCondition.dealBalance;
                outEntity.InsPrice = filterCondition.dealPrice;
                outEntity.FundId = filterCondition.fundId;
                outEntity.AssetId = filterCondition.assetId;
                outEntity.CombiId = filterCondition.combiId;
            }
            else
            {
                outEntity.InsId = entity.InsId;
                outEntity.InsStockId = entity.InsStockId;
                outEntity.EntrustDirection = entity.EntrustDirectID;
                outEntity.StockCode = entity.StockCode;
                outEntity.StockName = entity.StockName;
                outEntity.InsAmount = entity.InsAmount;
                outEntity.InsBalance = entity.InsBalance;
                outEntity.InsPrice = entity.InsPrice;
                outEntity.FundId = entity.FundId;
                outEntity.AssetId = entity.AssetId;
                outEntity.CombiId = entity.CombiId;
            }
            return outEntity;
        }

        /// <summary>
        /// Maps the deal's own repo direction and market indicator to a bank entrust direction.
        /// Positive repo with "0" gives the buy two-sided quote, and with "1" the buy request.
        /// Reverse repo with "0" gives the sell two-sided quote, and with "1" the sell request. Any
        /// other combination returns 0.
        /// </summary>
        private int GetEntrustDirectionBySelf(char selfEntrustDirection, string marketIndicator)
        {
            int outInt = 0;
            if (selfEntrustDirection == (char)EntrustDirection.正回购)
            {

                if (marketIndicator == "0")
                {
                    outInt = (int)(BankEntrustDirection.买双方报价);
                }
                else if (marketIndicator == "1")
                {
                    outInt = (int)(BankEntrustDirection.买请求);
                }
            }
            else if (selfEntrustDirection == (char)EntrustDirection.逆回购)
            {
                if (marketIndicator == "0")
                {
                    outInt = (int)(BankEntrustDirection.卖双方报价);
                }
                else if (marketIndicator == "1")
                {
                    outInt = (int)(BankEntrustDirection.卖请求);
                }
            }
            return outInt;
        }

        private void RefreshView()
        {
            gv_ins.RefreshData();
        }


        /// <summary>
        /// Switches the control's cursor between wait and default. The presenter drives it through
        /// BeginUpdate and EndUpdate.
        /// </summary>
        private void DealCursor(bool loading)
        {
            if (loading)
            {
                this.Cursor = Cursors.WaitCursor;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }




        /// <summary>
        /// Also called directly with null arguments after cache load and after a filter change.
        /// This works because the handler reads the focus from gv_ins and never from its arguments.
        /// </summary>
        void gv_ins_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // With no focused row, insId is set to 0, which makes gv_mortgage_CustomRowFilter hide
            // every pledge row. fundId, assetId and combiId keep their old values.
            if (gv_ins.FocusedRowHandle < 0)
            {
                insId = 0;
                gv_mortgage.RefreshData();
                return;
            }
            BankDownInsEntity entity = gv_ins.GetFocusedRow() as BankDownInsEntity;

            // Whatever the row's direction, the stored panel visibility is applied again and
            // pledgeVisibleChanged is raised if it has handlers.
            if (entity != null && (entity.EntrustDirectID == (int)BankEntrustDirection.卖双方报价 || entity.EntrustDirectID == (int)BankEntrustDirection.买双方报价))
            {
                SetPledgePanelVisible();
            }
            else
            {
                SetPledgePanelVisible();
            }
            // A focused row that is not a BankDownInsEntity leaves all four ids unchanged and
            // skips the pledge refresh.
            if (entity == null)
            {
                return;
            }
            this.fundId = entity.FundId;
            this.assetId = entity.AssetId;
            this.combiId = entity.CombiId;
            this.insId = entity.InsId;
            // The pledge grid's custom filter reads the ids just stored, so the refresh must come
            // after they are set.
            gv_mortgage.RefreshData();
        }

        /// <summary>
        /// The four checks do not return early, so any single mismatch or zero id hides the row. A
        /// row that passes every check is left with Handled false, and the grid's normal filtering
        /// then decides. Example: fundId 3 and a row with FundId 3 but InsId 8 while insId is 7 is
        /// hidden by the last check.
        /// </summary>
        private void gv_mortgage_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            BankDownInsPledgeModel entity = gv_mortgage.DataController.GetListSourceRow(e.ListSourceRow) as BankDownInsPledgeModel;
            // Rows that are not a BankDownInsPledgeModel are left to the grid's default filtering.
            if (entity == null)
            {
                return;
            }
            if (fundId == 0 || entity.FundId != fundId)
            {
                e.Visible = false;
                e.Handled = true;
            }
            if (assetId == 0 || entity.AssetId != assetId)
            {
                e.Visible = false;
                e.Handled = true;
            }
            if (combiId == 0 || entity.CombiId != combiId)
            {
                e.Visible = false;
                e.Handled = true;
            }
            if (insId == 0 || entity.InsId != insId)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Decides which instruction rows can be matched against the current deal row. Hidden rows
        /// get Visible false with Handled true. Rows that are forced visible get Handled true. The
        /// rest are left to the grid's default filtering.
        /// </summary>
        private void gv_ins_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            BankDownInsEntity entity = gv_ins.DataController.GetListSourceRow(e.ListSourceRow) as BankDownInsEntity;
            // Without a deal row selected, every instruction is hidden.
            if (entity == null || filterCondition == null)
            {
                e.Visible = false;
                e.Handled = true;
                return;
            }

            //撤销时 过滤掉变成已撤销的记录
            if (filterCondition.opertateStatus == (char)BankDownInsOperatorStatus.已撤单
                || filterCondition.opertateStatus == (char)BankDownInsOperatorStatus.已拒绝)
            {
                e.Visible = false;
                e.Handled = true;
                return;
            }

            // When a new instruction will be created, no existing instruction can be chosen, so
            // all rows are hidden.
            if (filterCondition.bankDownDealStatus == BankDownDealStatus.CNS_H_交易撤销
                || (filterCondition.bankDownDealStatus == BankDownDealStatus.CNS_F_已成交 && filterCondition.dealtrType == (int)(DealtrType.补录)))
            {//对应此情况下新增一条
                e.Visible = false;
                e.Handled = true;
                return;
            }

            //对方报价行已处于最终状态时过滤掉非同源的记录
            if (filterCondition.opertateStatus == (char)BankDownInsOperatorStatus.已撤单
                || (filterCondition.opertateStatus == (char)BankDownInsOperatorStatus.已成交)
                || filterCondition.opertateStatus == (char)BankDownInsOperatorStatus.已拒绝)
            {
                // The cancelled and rejected statuses already returned above, so only the filled
                // status reaches this branch. There, every row except the one whose InsId equals
                // the deal's insId is hidden.
                if (entity.InsId != filterCondition.insId)
                {
                    e.Visible = false;
                    e.Handled = true;
                }
            }
            else
            {
                // An instruction already linked to the deal is always shown, even if the field
                // checks below would reject it. An insId of 0 never counts as linked.
                if (filterCondition.insId > 0 && entity.InsId == filterCondition.insId)
                {
                    e.Visible = true;
                    e.Handled = true;
                    return;
                }
                //手工匹配时满足以下约定的委托记录
                if ((entity.FundId != filterCondition.fundId)
                    || (entity.AssetId != filterCondition.assetId)
                    || (entity.CombiId != filterCondition.combiId)
                    || (5 != filterCondition.marketNo)
                    || (entity.StockCode != filterCondition.reportCode)
                    || (entity.EntrustDirectID != filterCondition.entrustDirection)
                    || (entity.FirstSettleType != filterCondition.firstSettleType)
                    || (entity.InsStock.FirstSettleDate != filterCondition.firstSettleDate)
                    || (entity.ExpireSettleType != filterCondition.expireSettleType)
                    || (entity.InsStock.ExpireSettleDate != filterCondition.expireSettleDate)
                    || (entity.ClearSpeed != filterCondition.clearSpeed)
                    || (entity.UnDealAmount < filterCondition.dealAmount))
                {
                    // Every listed field must match exactly. The one exception is amount: the
                    // undealt amount only has to cover the deal. For example, UnDealAmount 300
                    // against a dealAmount of 500 hides the row, while 500 against 500 keeps it. A
                    // marketNo other than 5 in the condition hides every row.
                    e.Visible = false;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Saves the new open or closed state of the splitter so it lasts beyond this panel. Like
        /// SetPledgePanelVisible, this raises pledgeVisibleChanged only when someone is listening.
        /// </summary>
        private void oSplitContainer1_CollapseClick(object sender, EventArgs e)
        {
            // The state read here is the one after the click has toggled the panel, and it is
            // written back to the persisted setting.
            if (((HSUCF.Controls.hsSplitContainerEx)this.oSplitContainer1).SpliterPanelState == hsSpliterPanelState.OPEN)
            {//显示
                BankDownPledgeParam.Instance.BankDownInsPledgeVisible = true;
            }
            else
            {//隐藏
                BankDownPledgeParam.Instance.BankDownInsPledgeVisible = false;
            }
            if (pledgeVisibleChanged != null)
                pledgeVisibleChanged(sender, BankDownPledgeParam.Instance.BankDownInsPledgeVisible, SpliterContainer.SplitterDistance);
        }

        /// <summary>
        /// The checks run in order: a deal row must be chosen, and it must not be cancelled, filled
        /// or rejected. After that, either an empty entity is used (new-instruction case) or a
        /// focused instruction is required. The user must then confirm.
        /// </summary>
        private void btnHandMatch_Click(object sender, EventArgs e)
        {
            //确保选择对方报价行
            if (filterCondition == null)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ChoseDealRecordFirst);
                return;
            }
            else if ((filterCondition.opertateStatus == (char)BankDownInsOperatorStatus.已撤单)
                   || (filterCondition.opertateStatus == (char)BankDownInsOperatorStatus.已成交)
                   || (filterCondition.opertateStatus == (char)BankDownInsOperatorStatus.已拒绝))
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.CannotHandMatch);//由于对方报价行已处于最终状态，无法进行手工匹配
                return;
            }
            BankDownInsEntity entity;
            if (filterCondition.bankDownDealStatus == BankDownDealStatus.CNS_H_交易撤销//对应此情况下新增一条
                   || (filterCondition.bankDownDealStatus == BankDownDealStatus.CNS_F_已成交 && filterCondition.dealtrType == (int)(DealtrType.补录)))
            {
                // This empty entity is only passed on to ConvertHandMatchEntity. In this case all
                // instruction values are taken from filterCondition instead.
                entity = new BankDownInsEntity();
            }
            else
            {
                //获取成交方选中行
                entity = gv_ins.GetFocusedRow() as BankDownInsEntity;
                if (entity == null)
                {
                    OMsgBoxUtility.ShowTips(FindForm(), Resources.ChoseOneInsRecordFirst);
                    return;
                }
            }
            //PossibleInsEventArgs包含对方报价行信息，选中的委托行信息为成交方信息
            HandMatchEntity handMatchEntity = ConvertHandMatchEntity(entity);
            if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), Resources.ConfirmHandMatchTitle, FocusedMessageBoxButton.Button1Focused, true, GetConfirmMessage(handMatchEntity)))
            {
                return;
            }
            // The button stays disabled until the presenter answers: ShowResult or OnError enables
            // it again. This stops a second match from being sent while one is pending.
            btnHandMatch.Enabled = false;
            _presenter.AysncHandMatch(handMatchEntity);
        }

        private void oSplitContainer1_SizeChanged(object sender, EventArgs e)
        {
            if (SplitDistanceChanged != null)
            {
                SplitDistanceChanged(null, SpliterContainer.SplitterDistance);
            }
        }

        /// <summary>
        /// For request directions, the maturity-term and first back-rate cells show the fixed text.
        /// For two-sided quotes, the reported back-rate and repo-rate cells show it instead. The
        /// status column always gets a localized text, and any status not listed keeps the grid's
        /// own text.
        /// </summary>
        private void gv_ins_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            BankDownInsEntity entity = gv_ins.GetRow(e.RowHandle) as BankDownInsEntity;
            if (entity == null)
            {
                return;
            }
            if (entity.EntrustDirectID == (int)BankEntrustDirection.买请求 || entity.EntrustDirectID == (int)BankEntrustDirection.卖请求)
            {
                if (e.Column.FieldName == ColName.TermToMaturity)
                    e.DisplayText = Resources.TextFixed;//固定
                if (e.Column.FieldName == ColName.FirstBackInterestRate)
                    e.DisplayText = Resources.TextFixed;//固定
            }
            else if (entity.EntrustDirectID == (int)BankEntrustDirection.买双方报价 || entity.EntrustDirectID == (int)BankEntrustDirection.卖双方报价)
            {
                if (e.Column.FieldName == ColName.ReportBackRate ||
                        e.Column.FieldName == ColName.ReportRepoRate)
                    e.DisplayText = Resources.TextFixed;//固定
            }
            if (e.Column.FieldName == ColName.InsStatus)
            {
                switch (entity.InsStatus)
                {
                    case (char)InsStatus.待发送:
                        e.DisplayText = Resources.TextWaitForPush;//待推送
                        break;
                    case (char)InsStatus.部分成交:
                        e.DisplayText = Resources.InsStatusPTCD;
                        break;
                    case (char)InsStatus.已成交:
                        e.DisplayText = Resources.InsStatusCD;
                        break;
                    case (char)InsStatus.已终止:
                        e.DisplayText = Resources.InsStatusYZZ;//已终止
                        break;
                    case (char)InsStatus.已撤消:
                        e.DisplayText = Resources.InsStatusYCX;
                        break;
                    case (char)InsStatus.待审批:
                        e.DisplayText = Resources.TextWaitingApprove;//待审批
                        break;
                    case (char)InsStatus.已拒绝:
                        e.DisplayText = Resources.TextAppRejected;//已拒绝
                        break;
                    case (char)InsStatus.待审批撤销:
                        e.DisplayText = Resources.InsTradeStatus_CXJJXX;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 设置列即将呈现的图片
        /// </summary>
        private void gv_ins_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            //获取行数据
            BankDownInsEntity entity = gv_ins.GetRow(e.RowHandle) as BankDownInsEntity;
            // Rows that are not a BankDownInsEntity keep the grid's defaults.
            if (entity == null)
            {
                return;
            }
            //指定列设置展示信息
            if (e.Column.FieldName == ColName.InsStatus)
            {
                // The flag is set before the switch, so it applies even when the status is not
                // listed. The texts in the switch are the same ones gv_ins_CustomColumnDisplayText
                // uses.
                e.ImageIsNullShowDisplay = true;
                switch (entity.InsStatus)
                {
                    case (char)InsStatus.待发送:
                        e.DisplayText = Resources.TextWaitForPush;//待推送
                        break;
                    case (char)InsStatus.部分成交:
                        e.DisplayText = Resources.InsStatusPTCD;
                        break;
                    case (char)InsStatus.已成交:
                        e.DisplayText = Resources.InsStatusCD;
                        break;
                    case (char)InsStatus.已终止:
                        e.DisplayText = Resources.InsStatusYZZ;//已终止
                        break;
                    case (char)InsStatus.已撤消:
                        e.DisplayText = Resources.InsStatusYCX;
                        break;
                    case (char)InsStatus.待审批:
                        e.DisplayText = Resources.TextWaitingApprove;//待审批
                        break;
                    case (char)InsStatus.已拒绝:
                        e.DisplayText = Resources.TextAppRejected;//已拒绝
                        break;
                    case (char)InsStatus.待审批撤销:
                        e.DisplayText = Resources.InsTradeStatus_CXJJXX;
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Colours three columns. The submit-state column is coloured by its string value, the
        /// status column by the instruction status, and the direction column by the colour
        /// EntrustDirectionHelper gives for the direction id. Both status columns also switch to
        /// the 10-point YaHei font. Values not listed keep their default colour.
        /// </summary>
        private void gv_ins_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            BankDownInsEntity entity = gv_ins.GetRow(e.RowHandle) as BankDownInsEntity;
            if (entity == null)
                return;
            if (e.Column.FieldName == ColName.InsDealStatus)
            {
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                switch (entity.InsDealStatus)
                {
                    case "已提交":
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    case "未提交":
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    case "提交中":
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case "正在提交":
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    default:
                        break;
                }
            }
            if (e.Column.FieldName == ColName.InsStatus)
            {
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                switch (entity.InsStatus)
                {

                    case (char)InsStatus.待发送:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    case (char)InsStatus.部分成交:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case (char)InsStatus.已成交:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    case (char)InsStatus.已终止:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    case (char)InsStatus.已撤消:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    case (char)InsStatus.待审批:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case (char)InsStatus.已拒绝:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    case (char)InsStatus.待审批撤销:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    default:
                        break;
                }
            }
            if (e.Column.FieldName == ColName.EntrustDirection)
            {
                int entrusttype = entity.EntrustDirectID;
                e.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(entrusttype);
            }
        }

        /// <summary>
        /// Starts a reload through the presenter, which only exists after a visible OnLoad.
        /// </summary>
        public void RefreshData()
        {
            _presenter.AsyncReloadFromServer();
        }

        /// <summary>
        /// Refreshes only when the condition really changes. If both are null, nothing happens. If
        /// exactly one is null, or IsEqual reports a difference, the new args are stored. The
        /// instruction cache view is then reloaded, and the focus handler runs so the pledge grid
        /// follows the new focus.
        /// </summary>
        public void SetFilterCondition(PossibleInsEventArgs args)
        {
            //两者都是空引用时不需要刷新
            if (filterCondition == null && args == null)
            {
                return;
            }
            if (filterCondition == null || args == null || !IsEqual(filterCondition, args))
            {
                filterCondition = args;
                _bankInsCacheView.RefreshFromCache();
                gv_ins_FocusedRowChanged(null, null);
            }
        }

        /// <summary>
        /// Only the deal serial number, operator status, deal status and deal type are compared.
        /// Two args that differ only in price or amount count as equal, so SetFilterCondition skips
        /// the refresh.
        /// </summary>
        private bool IsEqual(PossibleInsEventArgs a, PossibleInsEventArgs b)
        {
            if (a.dealSerialNo != b.dealSerialNo) return false;
            if (a.opertateStatus != b.opertateStatus || a.bankDownDealStatus != b.bankDownDealStatus || a.dealtrType != b.dealtrType)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Called by the presenter when a request fails. Nothing is done once the control is
        /// disposed. Otherwise the hand-match button is enabled again, so the user can retry after
        /// the error dialog.
        /// </summary>
        void IBankDownInsPanelView.OnError(Exception exception)
        {
            if (IsDisposed || Disposing)
            {
                return;
            }
            //请求出现错误的时候让按钮可用
            if (!btnHandMatch.Enabled)
            {
                btnHandMatch.Enabled = true;
            }
            OMsgBoxUtility.ShowException(FindForm(), exception);
        }

        /// <summary>
        /// Re-applies the grid refresh through the base class's RunHandlerNow, the same path OnLoad
        /// uses.
        /// </summary>
        void IBankDownInsPanelView.RefreshViewNow()
        {
            RunHandlerNow(RefreshView);
        }

        void IBankDownInsPanelView.BeginUpdate()
        {
            DealCursor(true);
        }

        /// <summary>
        /// EndUpdate may be called from a worker thread, so it posts itself to the UI thread with
        /// BeginInvoke before resetting the cursor.
        /// </summary>
        void IBankDownInsPanelView.EndUpdate()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(((IBankDownInsPanelView)this).EndUpdate));
                return;
            }
            DealCursor(false);
        }

        /// <summary>
        /// Disposes the cache views. They are null when OnLoad ran while the control was hidden, so
        /// both are checked first.
        /// </summary>
        public void Close()
        {
            if (_bankInsCacheView != null)
                _bankInsCacheView.Dispose();
            if (_pledgeCacheView != null)
                _pledgeCacheView.Dispose();
        }

        /// <summary>
        /// Runs on the UI thread and shows the single result. HandMatchFinishedEvent is raised only
        /// when ErrorNo is 0, but dealFocusRowChange is raised on every result when it has a
        /// handler.
        /// </summary>
        public void ShowResult(BankDownInsHandMatchResult rollBackMatchOut)
        {
            // A result that arrives after the control has been closed is dropped.
            if (IsDisposed || Disposing)
            {
                return;
            }
            // The call is marshalled synchronously with Invoke, so the result is shown and the
            // button enabled again on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new Action<BankDownInsHandMatchResult>(ShowResult), rollBackMatchOut);
                return;
            }
            // The shared display routine takes a list, so the single result is wrapped in a
            // one-item list.
            List<BankDownInsHandMatchResult> listBankDownInsHandMatchResult = new List<BankDownInsHandMatchResult>() { rollBackMatchOut };
            BankDownInsHandMatchResult.Show(listBankDownInsHandMatchResult, true, null);
            // The button is enabled again whether the match succeeded or failed.
            btnHandMatch.Enabled = true;
            if (rollBackMatchOut.ErrorNo == 0 && this.HandMatchFinishedEvent != null)//对手方匹配成功
            {
                this.HandMatchFinishedEvent.Invoke(this, null);
            }
            if (dealFocusRowChange != null)
                dealFocusRowChange(new object());
        }
    }
}
