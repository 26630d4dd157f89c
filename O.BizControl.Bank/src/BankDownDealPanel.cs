/*
 * Shows bank down-market deals in an upper grid and their pledge bonds in a lower, collapsible
 * grid. Both grids are filled by cache controllers built in GetCacheView. The deal grid's focused
 * row drives the rest: gv_deal_FocusedRowChanged copies its fund, asset, combi and DealNo into
 * fields that gv_mortgage_CustomRowFilter matches against, and raises FocusRowChanged with the
 * row's details. The radio buttons filter the deal grid by OpertateStatus, while the bottom
 * counters total the whole data source after each cache refresh. A rollback is handed to the
 * presenter, and ShowResult or OnError later re-enables its button. Close disposes the cache
 * controllers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.Common.Public;
using O.Common.Thread;
using O.Common.Skin;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.BizControl.GridControls;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.BizControl.Print;

namespace O.BizControl.Bank
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class BankDownDealPanel : OUserControl, IBankDownDealPanelView
    {
        /// <summary>
        /// 该常量用于区分不同程序集间的消息类型
        /// </summary>
        private const string COMMON_CATEGORY = "业务控件扩展事件";

        /// <summary>
        /// Raised by ShowResult only when the rollback result has ErrorNo 0, with this panel as
        /// sender and null event args.
        /// </summary>
        public event Action<object, EventArgs> RollBackMatchFinishedEvent;

        public delegate void FocusRowChangedEventHandle(object sender, PossibleInsEventArgs args);
        /// <summary>
        /// Backed by the private _focusRowChanged field. gv_deal_FocusedRowChanged raises it with a
        /// null sender and null args when nothing is focused, so handlers must accept a null args
        /// object.
        /// </summary>
        public event FocusRowChangedEventHandle FocusRowChanged
        {
            add
            {
                this._focusRowChanged += value;
            }
            remove
            {
                this._focusRowChanged -= value;
            }
        }

        public delegate void PledgeVisibleChangedEventHandle(object sender, bool visible, int position);
        /// <summary>
        /// Backed by _pledgeVisibleChanged. It is raised with the new visibility flag and the
        /// current SplitterDistance by SetPledgePanelVisible and by the collapse click handler.
        /// </summary>
        public event PledgeVisibleChangedEventHandle pledgeVisibleChanged
        {
            add
            {
                this._pledgeVisibleChanged += value;
            }
            remove
            {
                this._pledgeVisibleChanged -= value;
            }
        }

        /// <summary>
        /// The position argument is always the split container's current SplitterDistance, reported
        /// from oSplitContainer1_SizeChanged.
        /// </summary>
        public delegate void SplitDistanceChangedEventHandle(object sender, int position);
        /// <summary>
        /// 分割线移动时响应此函数
        /// </summary>
        public event SplitDistanceChangedEventHandle SplitDistanceChanged
        {
            add
            {
                this._splitDistanceChanged += value;
            }
            remove
            {
                this._splitDistanceChanged -= value;
            }
        }

        /// <summary>
        /// 用于折叠功能
        /// </summary>
        public OSplitContainer SpliterContainer
        {
            get
            {
                return this.oSplitContainer1;
            }
        }

        /// <summary>
        /// Only builds the designer layout. The presenter, cache controllers and timers are created
        /// later in OnLoad, and only if the panel is visible at that moment.
        /// </summary>
        public BankDownDealPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set in OnLoad. It stays null if the panel was hidden at load time or in design mode.
        /// </summary>
        IBankDownDealPanelPresenter _presenter;
        /// <summary>
        /// Together with assetId, combiId and dealConfirmNo, this holds the focused deal's keys,
        /// and 0 means no row is focused. gv_mortgage_CustomRowFilter shows a pledge row only when
        /// all four are non-zero and equal to the row's values.
        /// </summary>
        int fundId;
        int assetId;
        int combiId;
        /// <summary>
        /// Despite its name, this holds the focused entity's DealNo, not its DealConfirmNo.
        /// RefreshDealNo compares against it to detect a changed focused deal.
        /// </summary>
        int dealConfirmNo;

        FocusRowChangedEventHandle _focusRowChanged;
        PledgeVisibleChangedEventHandle _pledgeVisibleChanged;
        SplitDistanceChangedEventHandle _splitDistanceChanged;

        /// <summary>
        /// Merges the self-deal and affiliate-deal caches into gc_deal. It is created in
        /// GetCacheView and disposed in Close.
        /// </summary>
        OMultiCacheController<IBankDownDealModel, BankDownSelfDealEntity, BankDownAffiliateDealEntity, IBankSelfDealCache, IBankAffiliatesDealCache> _bankDealCacheView;
        /// <summary>
        /// Feeds gc_mortgage from the margin-bond cache. It is created in GetCacheView and disposed
        /// in Close.
        /// </summary>
        OCacheViewController<BankDownTradePledgeModel, IBankMarginBondsCache> _pledgeCacheView;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer no cache, presenter or timer is set up, so the design surface never
            // touches GContext.
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            // A panel that is hidden at load gets no presenter or cache views. RefreshData and the
            // rollback path then have no presenter to use.
            if (this.Visible)
            {
                _presenter = new BankDownDealPanelPresenter(this);

                // Applies the saved pledge-panel visibility before any data arrives, so the split
                // container starts in the stored expanded or collapsed state.
                SetPledgePanelVisible();

                // RefreshDealNo is registered to run repeatedly through the base class, so a
                // change of the focused deal that raises no FocusedRowChanged event is still
                // caught.
                RegisterVisibleAutoRunHandler(RefreshDealNo, 1000);
                RunHandlerNow(RefreshView);
                GetCacheView();
            }
        }

        private void GetCacheView()
        {
            // Both caches pass every non-null item, because the DealCacheFilter overloads return
            // true. The comparer reports data1_more_data2 whenever data1's DealNo is smaller and
            // data1_less_data2 otherwise, so it never reports two items as equal.
            _bankDealCacheView = new OMultiCacheController<IBankDownDealModel, BankDownSelfDealEntity, BankDownAffiliateDealEntity, IBankSelfDealCache, IBankAffiliatesDealCache>(gc_deal, GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankSelfDeal, GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankAffiliatesDeal, (paramIn) => paramIn != null && DealCacheFilter(paramIn), (paramIn) => paramIn != null && DealCacheFilter(paramIn), (data1, data2) => data1.DealNo < data2.DealNo ? SortResult.data1_more_data2 : SortResult.data1_less_data2, 500);
            _bankDealCacheView.CacheViewLoad();

            _pledgeCacheView = new OCacheViewController<BankDownTradePledgeModel, IBankMarginBondsCache>(gc_mortgage, GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankMarginBonds, (paramIn) => paramIn != null && PledgeFilter(paramIn.CacheItem), (data1, data2) => (data1.DealNo < data2.DealNo) ? SortResult.data1_more_data2 : SortResult.data1_less_data2, 1000);
            _pledgeCacheView.CacheViewLoad();
            // The handler is attached after CacheViewLoad. Any refresh raised during that first
            // load does not update the counters.
            _bankDealCacheView.CacheViewRefreshed += this.BankDealCacheView_GridViewRefreshed;

            // Called once by hand so the pledge filter fields and FocusRowChanged subscribers
            // match whatever row the newly loaded grid focused.
            gv_deal_FocusedRowChanged(null, null);
        }

        private bool matchFunc(string type, IBankDownDealModel entity)
        {
            if (entity == null)
            {
                return false;
            }

            bool result;
            if (type == "ALL")
            {
                result = true;
            }
            else if (type == "1")
            {
                result = entity.OpertateStatus == '0' || entity.OpertateStatus == '2';
            }
            else if (type == "0")
            {
                result = entity.OpertateStatus == '1' || entity.OpertateStatus == '3' || entity.OpertateStatus == '4';
            }
            else
            {
                result = false;
            }
            return result;
        }

        private bool DealCacheFilter(IBankSelfDealCache cache)
        {
            return true;
        }

        private bool DealCacheFilter(IBankAffiliatesDealCache cache)
        {
            return true;
        }

        private bool PledgeFilter(IBankMarginBondsCache cache)
        {
            return true;
        }

        private void SetPledgePanelVisible()
        {
            // The flag is a shared singleton, so the expanded or collapsed choice saved by
            // oSplitContainer1_CollapseClick is applied again here on each focus change.
            if (BankDownPledgeParam.Instance.BankDownDealPledgeVisible)
            {
                this.oSplitContainer1.SpliterPanelState = HSUCF.Controls.SplitContainer.hsSpliterPanelState.Expand;
                // The event is raised with a null sender, unlike the collapse click path, which
                // passes the splitter as sender.
                if(_pledgeVisibleChanged!=null)
                _pledgeVisibleChanged(null, true, SpliterContainer.SplitterDistance);
            }
            else
            {
                this.oSplitContainer1.SpliterPanelState = HSUCF.Controls.SplitContainer.hsSpliterPanelState.Collapsed;
                if(_pledgeVisibleChanged!=null)
                _pledgeVisibleChanged(null, false, SpliterContainer.SplitterDistance);
            }
        }

        /// <summary>
        /// Formats with thousands separators and no decimals, so 12345 becomes "12,345" and 0
        /// becomes "0".
        /// </summary>
        private void SetSumText(int allNum, int successNum, int failNum)
        {
            lblAllNum.Text = allNum.ToString("#,##0");
            lblSuccessNum.Text = successNum.ToString("#,##0");
            lblFailNum.Text = failNum.ToString("#,##0");
        }

        /// <summary>
        /// Builds the multi-line rollback confirmation text. Each resource format takes a value and
        /// Environment.NewLine, except the final combi or asset line, which gets no trailing
        /// newline.
        /// </summary>
        private string GetConfirmMessage(IBankDownDealModel entity)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(Properties.Resources.TipStockCodeXX, entity.StockCode, Environment.NewLine);
            sb.AppendFormat(Properties.Resources.TipStockNameXX, entity.StockName, Environment.NewLine);
            sb.AppendFormat(Properties.Resources.TipEntDirectionXX, GContext.Get<O.BizCommon.Cache.IClientCacheReader>().EntrustDirectionDefine.GetPK(entity.EntrustDirection).EntrustDirectionName, Environment.NewLine);
            // For this market indicator the NetPrice value is labelled as a repo rate instead of a
            // net price. Both forms show four decimals.
            if (entity.MarketIndicator == TradeMarketIndicator.质券融出_质券回购融出)
            {
                sb.AppendFormat(Properties.Resources.TipHgRateXX, NumberHelper.DisplayMoney(entity.NetPrice, 4), Environment.NewLine);
            }
            else
            {
                sb.AppendFormat(Properties.Resources.TipNetPriceXX, NumberHelper.DisplayMoney(entity.NetPrice, 4), Environment.NewLine);
            }
            // The face amount is shown with four decimals plus the "股" unit, and the settlement
            // balance with two decimals plus "元".
            sb.AppendFormat(Properties.Resources.TipFaceBalanceXX, NumberHelper.DisplayMoney(entity.DealAmount, 4) + "股", Environment.NewLine);
            sb.AppendFormat(Properties.Resources.TipSettleBalanceXX, NumberHelper.DisplayMoney(entity.DealBalance, 2) + "元", Environment.NewLine);
            sb.AppendFormat(Properties.Resources.TipFundXX, GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Fund.GetPK(entity.FundId).FundName, Environment.NewLine);
            // When the operator has combinations enabled, the last line names the deal's
            // combination; otherwise it names the asset unit.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                sb.AppendFormat(Properties.Resources.TipCombiX, GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Combi.GetPK(entity.CombiId).CombiName);
            }
            else
            {
                sb.AppendFormat(Properties.Resources.TipAssetX, GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Asset.GetPK(entity.AssetId).AssetName);
            }
            return sb.ToString();
        }
        private void BankDealCacheView_GridViewRefreshed(object sender, CacheViewRefreshedArgs e)
        {
            // The counts are taken from the full data source, not the filtered view, so switching
            // the radio buttons never changes the three totals.
            List<IBankDownDealModel> dataSource = this.gv_deal.DataSource as List<IBankDownDealModel>;
            if (dataSource.Count == 0)
            {
                SetSumText(0, 0, 0);
                return;
            }
            // Example: statuses '1', '3', '0', '2', '9' give all = 5, success = 2 and fail = 2. A
            // status outside both sets still counts toward the total only.
            int successNum = 0, failNum = 0;
            foreach (IBankDownDealModel item in dataSource)
            {
                if (item.OpertateStatus == '1' || item.OpertateStatus == '3' || item.OpertateStatus == '4')
                {
                    successNum++;
                }
                else if (item.OpertateStatus == '0' || item.OpertateStatus == '2')
                {
                    failNum++;
                }
            }

            SetSumText(dataSource.Count, successNum, failNum);
            // A refresh can replace or reorder rows under the focus, so focus state and the pledge
            // grid are re-synced after counting.
            gv_deal_FocusedRowChanged(null, null);
        }
        private void RefreshView()
        {
            this.gv_deal.RefreshData();
        }
        [AutoRunGroup(AutoRunGroup.LOCAL_UI)]
        private void RefreshDealNo()
        {
            // Runs on the auto-run timer. It catches the case where the row under the same handle
            // now holds a different deal after a data refresh, which FocusedRowChanged does not
            // report.
            IBankDownDealModel entity = this.gv_deal.GetFocusedRow() as IBankDownDealModel;
            // No focused row leaves the stored state alone; gv_deal_FocusedRowChanged handles the
            // empty case itself when it next runs.
            if (entity != null && dealConfirmNo != entity.DealNo)
            {
                this.dealConfirmNo = entity.DealNo;
                // The mortgage grid is re-filtered against the new DealNo before subscribers are
                // told about the new focus.
                this.gv_mortgage.RefreshData();
                gv_deal_FocusedRowChanged(null, null);
            }
        }
        private void DealCursor(bool loading)
        {
            if (loading)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            }
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        //获取插入commonid
        private int GetInsId(IBankDownDealModel entity)
        {
            // A deal that carries its own positive InsId always uses it.
            if (entity.InsId > 0)
            {
                return entity.InsId;
            }
            // With no InsId of its own, a deal in the "inquiry succeeded" state, or a pledge-type
            // ('1') deal that was inserted in preprocessing, borrows the InsId of the
            // latest-DealTime row that shares its DealConfirmNo. Only dark-pool ('0') rows with
            // an InsId of their own are taken.
            // The result is 0 when the grid has no rows or no row qualifies.
            if (entity.BankdownDealStatus == BankDealStatus.询价成功或无券直接合成 || (entity.DealtrType == '1' && entity.BankdownDealStatus == BankDealStatus.预处理插入成功))
            {
                List<IBankDownDealModel> list = this.gv_deal.DataSource as List<IBankDownDealModel>;
                if (list == null || list.Count == 0)
                {
                    return 0;
                }
                var query = from p in list
                            where p.DealConfirmNo == entity.DealConfirmNo && p.DealtrType == '0' && p.InsId > 0
                            orderby p.DealTime descending
                            select p.InsId;
                return query.FirstOrDefault();
            }
            return 0;
        }
        private void gv_deal_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            // The typed model is read by its ListSourceRow index, shown or hidden.
            IBankDownDealModel entity = this.gv_deal.DataController.GetListSourceRow(e.ListSourceRow) as IBankDownDealModel;
            if (entity == null)
            {
                return;
            }
            // With rbtnAll checked neither branch runs, and the row keeps the grid's default
            // visibility. Rows are only ever hidden here and never forced visible.
            if (rbtnSuccess.Checked)//已成交
            {
                // The same success set ('1', '3', '4') as the counter in
                // BankDealCacheView_GridViewRefreshed, so the visible count matches lblSuccessNum.
                if (entity.OpertateStatus != '1' && entity.OpertateStatus != '3' && entity.OpertateStatus != '4')
                {
                    e.Visible = false;
                    e.Handled = true;
                }
            }
            if (rbtnFail.Checked)
            {
                // Keeps only statuses '0' and '2', the set that lblFailNum counts.
                if (entity.OpertateStatus != '0' && entity.OpertateStatus != '2')
                {
                    e.Visible = false;
                    e.Handled = true;
                }
            }
        }

        private void gv_mortgage_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            BankDownTradePledgeModel entity = this.gv_mortgage.DataController.GetListSourceRow(e.ListSourceRow) as BankDownTradePledgeModel;
            if (entity == null)
            {
                return;
            }
            // The four checks are independent and only hide rows. A pledge row survives only if
            // fund, asset, combi and DealNo all equal the non-zero stored values. For example,
            // with combiId 0 every row is hidden, even when the other three match.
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
            if (dealConfirmNo == 0 || entity.DealNo != dealConfirmNo)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        private void gv_deal_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused. The keys are reset to 0, which makes
            // the pledge filter hide everything, and subscribers get null args.
            if (this.gv_deal.FocusedRowHandle < 0)
            {
                fundId = 0;
                assetId = 0;
                combiId = 0;
                dealConfirmNo = 0;
                if (_focusRowChanged != null)
                {
                    _focusRowChanged(null, null);
                }
                return;
            }
            IBankDownDealModel entity = this.gv_deal.GetFocusedRow() as IBankDownDealModel;

            // Re-applies the stored pledge visibility and raises pledgeVisibleChanged again on
            // every focus change that lands on a row.
            SetPledgePanelVisible();

            if (entity == null)
            {
                return;
            }
            fundId = entity.FundId;
            assetId = entity.AssetId;
            combiId = entity.CombiId;
            dealConfirmNo = entity.DealNo;
            // Must follow the field assignments above, because gv_mortgage_CustomRowFilter reads
            // them while the data is refreshed.
            this.gv_mortgage.RefreshData();
            if (_focusRowChanged != null)
            {
                // The sender is null when this method is called by hand (timer, radio buttons,
                // cache refresh, rollback result) and is the grid view only on a real focus event.
                _focusRowChanged(sender, new PossibleInsEventArgs()
                {
                    fundId = entity.FundId,
                    assetId = entity.AssetId,
                    combiId = entity.CombiId,
                    marketNo = 5,
                    reportCode = entity.StockCode,
                    entrustDirection = entity.EntrustDirection,
                    selfEntrustDirection = entity.SelfEnreustDorection,
                    firstSettleType = entity.FirstSettleType,
                    expireSettleType = entity.SecondSettleType,
                    firstSettleDate = entity.FirstSettleDate,
                    expireSettleDate = entity.SecondSettleDate,
                    clearSpeed = entity.ClearSpeed,
                    dealtrType = entity.DealtrType,
                    dealAmount = entity.DealAmount,
                    dealPrice = entity.NetPrice,
                    dealBalance = entity.DealBalance,
                    opertateStatus = entity.OpertateStatus,
                    marketIndicator = entity.MarketIndicator,
                    bankDownDealStatus = entity.BankdownDealStatus,
                    dealTime = entity.DealTime,
                    insId = this.GetInsId(entity),
                    insStockId=entity.InsStockId,
                    dealNo = entity.DealConfirmNo,
                    dealSerialNo = entity.DealNo,
                });
            }
        }

        private void oSplitContainer1_CollapseClick(object sender, EventArgs e)
        {
            // Runs after the collapse click, so the state read here is the new one, and it is
            // saved as the shared visibility flag.
            if (this.oSplitContainer1.SpliterPanelState == HSUCF.Controls.SplitContainer.hsSpliterPanelState.Expand)
            {
                BankDownPledgeParam.Instance.BankDownDealPledgeVisible = true;
            }
            else
            {
                BankDownPledgeParam.Instance.BankDownDealPledgeVisible = false;
            }
            // Like the other callers, this raises _pledgeVisibleChanged only when a handler is
            // subscribed. The stored visibility is saved before the event
            // so SetPledgePanelVisible reads the same value later.
            if (this._pledgeVisibleChanged != null)
                this._pledgeVisibleChanged(sender, BankDownPledgeParam.Instance.BankDownDealPledgeVisible, SpliterContainer.SplitterDistance);
        }

        private void btnRollbackMatch_Click(object sender, EventArgs e)
        {
            IBankDownDealModel entity = this.gv_deal.GetFocusedRow() as IBankDownDealModel;
            if (entity == null)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Properties.Resources.ChoseOneRecordFirst);
                return;
            }
            // Only OpertateStatus '1' can be rolled back; the other success codes '3' and '4' are
            // refused too.
            if (entity.OpertateStatus != '1')//不是业务处理成功不可回退
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Properties.Resources.CannotRollBackMatch);
                return;
            }
            // The confirmation shows the deal details from GetConfirmMessage with Yes focused, and
            // declining leaves the button enabled and changes nothing.
            if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), Properties.Resources.ConfirmRollBackMatchTitle, FocusedMessageBoxButton.Yes, true, GetConfirmMessage(entity), false, 0))
            {
                return;
            }
            // Disabled so a second rollback cannot start while one is pending. ShowResult or
            // OnError turns it back on.
            this.btnRollbackMatch.Enabled = false;
            _presenter.AysncRollBackMatch(entity);
        }

        private void gv_deal_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            IBankDownDealModel entity = this.gv_deal.GetRow(e.RowHandle) as IBankDownDealModel;
            if (entity == null)
            {
                return;
            }
            // For entrust directions 3 and 4, the settle-type, fund asset unit and clear-speed
            // cells show a dash in place of their values. For 5 and 6, the quote-rate cells do
            // instead.
            if (entity.EntrustDirection == 3 || entity.EntrustDirection == 4)
            {
                if (e.Column.FieldName == "FirstSettleType" || e.Column.FieldName == "SecondSettleType" || e.Column.FieldName == "FundAsstUnitCode")
                {
                    e.DisplayText = "—";
                }
                if (e.Column.FieldName == "ClearSpeed")
                {
                    e.DisplayText = "—";
                }
            }
            else if (entity.EntrustDirection == 5 || entity.EntrustDirection == 6)
            {
                if (e.Column.FieldName == "QuoteRateType" || e.Column.FieldName == "QuoteRateValue")
                {
                    e.DisplayText = "—";
                }
            }
            // Status codes are turned into labels here. A code not listed keeps the grid's default
            // text.
            if (e.Column.FieldName == "BankdownDealStatus")
            {
                switch (entity.BankdownDealStatus)
                {
                    case BankDealStatus.待询价:
                        e.DisplayText = "待询价";
                        break;
                    case BankDealStatus.待撤销:
                        e.DisplayText = "待撤销";
                        break;
                    case BankDealStatus.询价成功或无券直接合成:
                        e.DisplayText = "询价成功";
                        break;
                    case BankDealStatus.合成反转中:
                        e.DisplayText = "反转中";
                        break;
                    case BankDealStatus.发送到市场:
                        e.DisplayText = "发送市场";
                        break;
                    case BankDealStatus.市场返回:
                        e.DisplayText = "市场返回";
                        break;
                    case BankDealStatus.预处理插入成功:
                        e.DisplayText = "插入处理";
                        break;
                    case BankDealStatus.完成:
                        e.DisplayText = "完成";
                        break;
                }
            }
            // These labels must stay in line with the text in gv_deal_ImageCellCustomImage, which
            // renders the same columns.
            if (e.Column.FieldName == "OpertateStatus")
            {
                switch (entity.OpertateStatus)
                {
                    case '0':
                        e.DisplayText = "待报";
                        break;
                    case '1':
                        e.DisplayText = "已报";
                        break;
                    case '2':
                        e.DisplayText = "申报未报";
                        break;
                    case '3':
                        e.DisplayText = "已成";
                        break;
                    case '4':
                        e.DisplayText = "已提交至深圳";
                        break;
                }
            }
            if (e.Column.FieldName == "DealtrType")
            {
                switch (entity.DealtrType)
                {
                    case '0':
                        e.DisplayText = "暗盘";
                        break;
                    case '1':
                        e.DisplayText = "质券";
                        break;
                    case '2':
                        e.DisplayText = "现券";
                        break;
                    default:
                        break;
                }
            }
        }

        private void gv_deal_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            IBankDownDealModel entity = this.gv_deal.GetRow(e.RowHandle) as IBankDownDealModel;
            if (entity == null)
            {
                return;
            }
            // Each status column gets the 10-point YaHei font and a colour per code; unlisted
            // codes keep the font change but the default colour.
            if (e.Column.FieldName == "BankdownDealStatus")
            {
                string value = entity.BankdownDealStatus;
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                switch (value)
                {
                    case BankDealStatus.待询价:
                    case BankDealStatus.询价成功或无券直接合成:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case BankDealStatus.待撤销:
                    case BankDealStatus.合成反转中:
                    case BankDealStatus.发送到市场:
                    case BankDealStatus.完成:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    case BankDealStatus.市场返回:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    case BankDealStatus.预处理插入成功:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_异常;
                        break;
                }
            }
            if (e.Column.FieldName == "OpertateStatus")
            {
                char value = entity.OpertateStatus;
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                // '1' and '3' share the completed colour, '2' the failed colour and '4' the
                // stopped colour.
                switch (value)
                {
                    case '0':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case '1':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    case '2':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_失败禁止;
                        break;
                    case '3':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    case '4':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                }
            }
            if (e.Column.FieldName == "DealtrType")
            {
                char value = entity.DealtrType;
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                switch (value)
                {
                    case '0':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case '1':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case '2':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    default:
                        break;
                }
            }
            if (e.Column.FieldName == "EntrustDirection")
            {
                int value = entity.EntrustDirection;
                // The colour for the direction column comes from the shared
                // EntrustDirectionHelper, so it matches other panels.
                e.Appearance.ForeColor = O.FixBizCommon.EntrustDirectionHelper.GetEntrustDirectionColor(value);
            }
        }

        private void rbtnAll_Click(object sender, EventArgs e)
        {
            // Re-running the data makes gv_deal_CustomRowFilter read the newly checked radio
            // button. Focus is then re-synced because the focused row may now be hidden or
            // different.
            this.gv_deal.RefreshData();
            gv_deal_FocusedRowChanged(null, null);
        }

        private void rbtnSuccess_Click(object sender, EventArgs e)
        {
            this.gv_deal.RefreshData();
            gv_deal_FocusedRowChanged(null, null);
        }

        private void rbtnFail_Click(object sender, EventArgs e)
        {
            this.gv_deal.RefreshData();
            gv_deal_FocusedRowChanged(null, null);
        }

        private void oSplitContainer1_SizeChanged(object sender, EventArgs e)
        {
            // Reports the current splitter position whenever the container is resized, so
            // listeners can keep their own layout in step.
            if (_splitDistanceChanged != null)
            {
                _splitDistanceChanged(null, SpliterContainer.SplitterDistance);
            }
        }

        #region IBankDealPanelView Members

        void IBankDownDealPanelView.OnError(Exception exception)
        {
            // A late error callback after the panel is disposed is dropped instead of touching
            // dead controls.
            if (IsDisposed || Disposing)
            {
                return;
            }
            // Re-enables the rollback button that btnRollbackMatch_Click disabled, so a failed
            // rollback can be retried.
            if (!this.btnRollbackMatch.Enabled)
            {
                this.btnRollbackMatch.Enabled = true;
            }
            OMsgBoxUtility.ShowException(this.FindForm(), exception);
        }

        void IBankDownDealPanelView.RefreshViewNow()
        {
            RunHandlerNow(RefreshView);
        }

        void IBankDownDealPanelView.BeginUpdate()
        {
            DealCursor(true);
        }

        void IBankDownDealPanelView.EndUpdate()
        {
            // Called from a worker thread, it re-posts itself to the UI thread with BeginInvoke
            // and returns at once without waiting.
            if (InvokeRequired)
            {
                BeginInvoke((Action)((this as IBankDownDealPanelView).EndUpdate));
                return;
            }
            DealCursor(false);
        }
        #endregion

        public void ShowResult(BankDownDealRollBackMatchResult rollBackMatchOut)
        {

            if (IsDisposed || Disposing)
            {
                return;
            }
            // Unlike EndUpdate, this marshals with Invoke, so the calling thread waits until the
            // result dialog code has run.
            if (InvokeRequired)
            {
                this.Invoke(new Action<BankDownDealRollBackMatchResult>(ShowResult), new object[] { rollBackMatchOut });
                return;
            }
            List<BankDownDealRollBackMatchResult> list;
            // BankDownDealRollBackMatchResult.Show takes a list, so the single result is wrapped
            // in a one-item list.
            var resultList = new List<BankDownDealRollBackMatchResult>() { rollBackMatchOut };
            list = resultList;
            BankDownDealRollBackMatchResult.Show(list);
            this.btnRollbackMatch.Enabled = true;

            // Success is judged only by ErrorNo 0. The button is re-enabled and focus re-synced
            // whatever the outcome.
            if (rollBackMatchOut.ErrorNo == 0 && RollBackMatchFinishedEvent != null)
            {
                RollBackMatchFinishedEvent(this, null);
            }
            gv_deal_FocusedRowChanged(null, null);
        }

        public void AfterMatch()
        {
            gv_deal_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// 刷新按钮的时候调用
        /// </summary>
        public void RefreshData()
        {
            // Reloads through the presenter, which exists only if the panel was visible at OnLoad.
            _presenter.AsyncReloadFromServer();
        }

        public void Close()
        {
            // Each controller exists only if GetCacheView ran, so both are null-checked for a
            // panel that never loaded.
            if (this._bankDealCacheView != null)
            {
                this._bankDealCacheView.Dispose();
            }
            if (this._pledgeCacheView != null)
            {
                this._pledgeCacheView.Dispose();
            }
        }

        private void gv_deal_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            IBankDownDealModel entity = this.gv_deal.GetRow(e.RowHandle) as IBankDownDealModel;
            if (entity == null)
            {
                return;
            }
            if (e.Column.FieldName == "BankdownDealStatus")
            {
                // Set for each of the three status columns handled here, so their cells carry a
                // text label. The texts match gv_deal_CustomColumnDisplayText, so both renderings
                // show the same wording.
                e.ImageIsNullShowDisplay = true;
                string value = entity.BankdownDealStatus;
                switch (value)
                {
                    case BankDealStatus.待询价:
                        {
                            e.DisplayText = "待询价";
                            break;
                        }
                    case BankDealStatus.待撤销:
                        {
                            e.DisplayText = "待撤销";
                            break;
                        }
                    case BankDealStatus.询价成功或无券直接合成:
                        {
                            e.DisplayText = "询价成功";
                            break;
                        }
                    case BankDealStatus.合成反转中:
                        {
                            e.DisplayText = "反转中";
                            break;
                        }
                    case BankDealStatus.发送到市场:
                        {
                            e.DisplayText = "发送市场";
                            break;
                        }
                    case BankDealStatus.市场返回:
                        {
                            e.DisplayText = "市场返回";
                            break;
                        }
                    case BankDealStatus.预处理插入成功:
                        {
                            e.DisplayText = "插入处理";
                            break;
                        }
                    case BankDealStatus.完成:
                        {
                            e.DisplayText = "完成";
                            break;
                        }
                }
            }
            else if (e.Column.FieldName == "OpertateStatus")
            {
                e.ImageIsNullShowDisplay = true;
                char value = entity.OpertateStatus;
                switch (value)
                {
                    case '0':
                        {
                            e.DisplayText = "待报";
                            break;
                        }
                    case '1':
                        {
                            e.DisplayText = "已报";
                            break;
                        }
                    case '2':
                        {
                            e.DisplayText = "申报未报";
                            break;
                        }
                    case '3':
                        {
                            e.DisplayText = "已成";
                            break;
                        }
                    case '4':
                        {
                            e.DisplayText = "已提交至深圳";
                            break;
                        }
                }
            }
            else if (e.Column.FieldName == "DealtrType")
            {
                e.ImageIsNullShowDisplay = true;
                char value=entity.DealtrType;
                switch (value)
                {
                    case '0':{e.DisplayText = "暗盘";break;}
                    case '1':{e.DisplayText = "质券";break;}
                    case '2':{e.DisplayText = "现券";break;}
                    default:{break;}
                }
            }
        }
    }
}
