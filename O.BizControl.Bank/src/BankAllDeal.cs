/*
 * Shows the operator's company's bank deal confirmations from the client cache in a grid. For repo
 * deals it also shows a detail panel with the related bonds. The constructor creates a presenter,
 * and AsynInitAllDeal builds an OCacheViewController over the BankDealConfirm cache with two named
 * filter predicates. The presenter calls back through IBankDealView for cursor state, errors,
 * rollback results and refreshes. Each focus change or cache-view refresh uses the focused deal to
 * pick the pledge tab and, for 对敲 deals, to select the other rows of the same batch. The checkbox
 * switches which named filter is active, and the grid event handlers rewrite cell text and colours
 * per trade form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.BizControl.Print;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using System.Linq;

#pragma warning disable 1591

namespace O.BizControl.Bank
{
    [ToolboxItem(true)]
    public class BankAllDeal : OUserControl, IBankDealView
    {
        private const string COMMON_CATEGORY_PROPERTY = "业务控件扩展属性";

        /// <summary>
        /// Null in design mode, because the constructor creates the presenter only at runtime.
        /// </summary>
        private IBankDealPresenter _presenter;
        /// <summary>
        /// Built by GetCacheView, which disposes any earlier instance first; GetColumsName also
        /// assigns it, and Close disposes it.
        /// </summary>
        private OCacheViewController<BankAllDealEntity, IBankDealConfirmCache> _dealCacheView;
        /// <summary>
        /// Only stored and returned through InsId; no other member of this class reads it.
        /// </summary>
        private int _insId;
        private string _menuIdList;
        /// <summary>
        /// These four fields hold the last focused 对敲 deal. gvDeal_FocusedRowChanged writes them,
        /// and MatchSelectSamePihao uses them to find rows of the same batch.
        /// </summary>
        private int _nCurSelectInsBatchSerialNo;
        private int _nCurSelectInsId;
        private char _cCurRollbackStatus;
        private int _nCurDealNo;

        private IContainer components = null;
        private OGridControl gcDeal;
        private OGridView gvDeal;
        private OTabControl tcPledge;
        private TabPage tabPledge;
        private TradePledgePanel pledgePanel;
        private OPanel pnlPledge;
        private OPanel oPanel1;
        private OCheckBox chkbackdate;
        private OSeparateLabel oSeparateLabel1;
        private OSeparateLabel oSeparateLabel2;
        private TabPage tabUnderlying;
        private OutRightRepoTradePledgePanel outRightRepoTradePledgePanel;

        public BankAllDeal()
        {
            // Starts empty, so MenuIdList returns an empty string rather than null until it is
            // assigned.
            this._menuIdList = string.Empty;
            _cCurRollbackStatus = (char)RollBackStatus.拒收;//默认值,防止历史成交加载时的空值
            if (!FormHelper.IsDesignMode())
            {
                // The presenter receives this view so it can call back through IBankDealView.
                _presenter = new BankDealPresenter(this);
            }
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // In the designer, becoming visible triggers no data refresh.
            if (FormHelper.IsDesignMode()) return;
            if (this.Visible)
            {
                // Only a change to visible re-reads the grid; hiding the control does nothing
                // here.
                RunHandlerNow(RefreshView);
            }
        }
        #region - IBankDealView Members

        /// <summary>本视图选择的产品Id。</summary>
        [BrowsableAttribute(false)]
        public int InsId
        {
            get { return _insId; }
            set { _insId = value; }
        }

        [Description("获取或设置加载数据过滤 菜单编号")]
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Browsable(true)]
        public string MenuIdList
        {
            get { return _menuIdList; }
            set { _menuIdList = value; }
        }

        [Category(COMMON_CATEGORY_PROPERTY)]
        [Description(" GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现文件名不支持的字符。" +
                     "如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote")]
        public string GridViewName
        {
            //必须设置
            get { return gvDeal.GridViewName; }
            set
            {
                // Assigns only when the name actually differs, so setting the same value again
                // leaves the view untouched.
                if (gvDeal.GridViewName != value)
                    gvDeal.GridViewName = value;
            }
        }

        #endregion

        #region methods
        /// <summary>鼠标进度指示。</summary>
        private void DealCursor(Boolean loading)
        {
            if (loading) this.Cursor = Cursors.WaitCursor;
            else this.Cursor = Cursors.Default;
        }

        /// <summary>绑定成交数据。</summary>
        private void GetCacheView()
        {
            // Disposes the controller from an earlier call before a new one is built over the same
            // grid.
            if (_dealCacheView != null)
            {
                _dealCacheView.Dispose();
                _dealCacheView = null;
            }
            gvDeal.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // Each predicate first requires DealCacheFilter, which matches the company, and then
            // the rollback-status rule in matchFunc for its key. The DataMatchType key decides
            // which predicate the controller applies.
            var matchFuncs = new Dictionary<String, Predicate<BankAllDealEntity>>
                       {
                           {"FilterNoDate", param => DealCacheFilter(param.CacheItem) && matchFunc("FilterNoDate", param)},
                           {"FilterDateToday", param => DealCacheFilter(param.CacheItem) && matchFunc("FilterDateToday", param)}
                       };
            _dealCacheView = new OCacheViewController<BankAllDealEntity, IBankDealConfirmCache>
                ((OGridControl)this.gcDeal,

                GContext.Get<IClientCacheReader>().BankDealConfirm, matchFuncs,

                delegate(BankAllDealEntity data1, BankAllDealEntity data2)//数据多的情况下，自己初步排好序，插入数据的时候，不用重新排序，表格耗时
               {
                   SortResult sortResult = SortResult.GreaterThan;
                   if (data1.InsBatchSerialNo < data2.InsBatchSerialNo)
                   {
                       if (data1.DealConfirmNo < data2.DealConfirmNo)
                           sortResult = SortResult.GreaterThan;
                       else if (data1.DealConfirmNo > data2.DealConfirmNo)
                           sortResult = SortResult.LessThan;
                       else if (data1.DealConfirmNo == data2.DealConfirmNo)
                           sortResult = SortResult.Equal;
                   }
                   else if (data1.InsBatchSerialNo > data2.InsBatchSerialNo)
                   {
                       sortResult = SortResult.LessThan;
                   }
                   else if (data1.InsBatchSerialNo == data2.InsBatchSerialNo)
                   {
                       if (data1.DealConfirmNo < data2.DealConfirmNo)
                           sortResult = SortResult.GreaterThan;
                       else if (data1.DealConfirmNo > data2.DealConfirmNo)
                           sortResult = SortResult.LessThan;
                       else if (data1.DealConfirmNo == data2.DealConfirmNo)
                           sortResult = SortResult.Equal;
                   }
                   return sortResult;
               }, 2000);

            // Starts on the today filter, which matches the unchecked state of chkbackdate.
            _dealCacheView.DataMatchType = "FilterDateToday";
            _dealCacheView.CacheViewRefreshed += _dealCacheView_CacheViewRefreshed;
            _dealCacheView.CacheViewLoad();
        }

        void _dealCacheView_CacheViewRefreshed(object sender, CacheViewRefreshedArgs e)
        {
            // Null arguments are harmless because the handler reads only the grid's focused row.
            // Calling it after each cache refresh keeps the pledge panel and the batch selection
            // in step with the new data.
            gvDeal_FocusedRowChanged(null, null);
        }

        /// <returns> 1:通过  </returns>
        private bool matchFunc(string type, BankAllDealEntity entity)
        {
            // A null entity and any unknown key are both rejected.
            if (entity == null)
            {
                return false;
            }
            switch (type)
            {
                case "FilterNoDate":
                    // FilterNoDate keeps 正常 deals, and also 拒收 deals whose BankDealSource is
                    // anything other than 本地.
                    return entity.RollbackStatus == (char)RollBackStatus.正常 || (entity.RollbackStatus == (char)RollBackStatus.拒收 && (entity.BankDealSource != (char)BankDealSource.本地)); //过滤 回溯状态为正常 和 拒收且非本地的成交数据 
                case "FilterDateToday":
                    // FilterDateToday keeps only 正常 deals.
                    return entity.RollbackStatus == (char)RollBackStatus.正常;
                default:
                    return false;
            }
        }

        private bool DealCacheFilter(IBankDealConfirmCache cache)
        {
            // Drops cache rows whose CompanyId differs from the logged-in operator's company.
            if (cache.CompanyId != GContext.Get<IAppSession>().OperatorInfo.CompanyId)
            {
                return false;
            }
            return true;
        }

        /// <summary>异步初始化表格控制视图。</summary>
        public void AsynInitAllDeal()
        {
            // Builds and loads the cache view, then redraws the grid through RunHandlerNow.
            GetCacheView();

            //刷新界面数据，不应移动到异步函数中做
            RunHandlerNow(RefreshView);
        }

        public void RefreshView()
        {
            gvDeal.RefreshData();
        }

        public void RefreshData()
        {
            // Asks the presenter to reload asynchronously. The pledge panel reloads only while it
            // is visible, so a hidden panel keeps its old data until a later focus change sets its
            // ConfirmNo.
            _presenter.AsyncReloadFromServer();

            if (pledgePanel.Visible)
            {
                pledgePanel.RefreshData();
            }
        }

        public void GetColumsName()
        {
            // The filter delegate rejects every entity, so no cache row passes into this
            // controller's view.
            _dealCacheView = new OCacheViewController<BankAllDealEntity, IBankDealConfirmCache>
                    ((OGridControl)this.gcDeal,
                     GContext.Get<IClientCacheReader>().BankDealConfirm,
                    delegate(BankAllDealEntity paramIn)
                    {
                        return false;
                    }
                , delegate(BankAllDealEntity data1, BankAllDealEntity data2)//数据多的情况下，自己初步排好序，插入数据的时候，不用重新排序，表格耗时
               {
                   // Never returns Equal: a larger DealConfirmNo gives GreaterThan, and an equal
                   // or smaller one gives LessThan. For example, 7 against 7 gives LessThan.
                   return data1.DealConfirmNo > data2.DealConfirmNo ? SortResult.GreaterThan : SortResult.LessThan;
               }, 2000);
            _dealCacheView.CacheViewLoad();
        }

        /// <summary>资源释放。</summary>
        public void Close()
        {
            // Disposes whichever controller was assigned last.
            _dealCacheView.Dispose();
        }
        #endregion

        #region IBankDealView 成员

        void IBankDealView.ShowRollBackResult(List<RollBackResultForm> list)
        {
            // Calls that arrive after the control is disposed, or while it is being disposed, are
            // ignored.
            if (IsDisposed || Disposing) return;
            // A null or empty result list shows no dialog.
            if (list == null || list.Count <= 0) return;

            // Shows the results modally over the owning form; the using block disposes the dialog
            // once it closes.
            using (FlatForm form = new EntrustOrInsResult<RollBackResultForm>(list, Properties.Resources.ApplyDealRecall)
            {
                Active = Properties.Resources.回溯,
                Noun = Properties.Resources.成交记录,
                Unit = Properties.Resources.条
            })
            {
                form.ShowDialog(FindForm());
            }
        }

        void IBankDealView.OnError(Exception exception)
        {
            if (IsDisposed || Disposing) return;
            // Restores the normal cursor that BeginUpdate replaced before reporting the error.
            DealCursor(false);
            OMsgBoxUtility.ShowException(FindForm(), exception);
        }

        void IBankDealView.RefreshViewNow()
        {
            RunHandlerNow(RefreshView);
        }


        #endregion

        void IBankDealView.BeginUpdate()
        {
            // Switches to the wait cursor directly, without checking InvokeRequired as EndUpdate
            // does.
            DealCursor(true);
        }

        void IBankDealView.EndUpdate()
        {
            // When called off the UI thread, EndUpdate re-posts itself through BeginInvoke and
            // returns, so the cursor is only reset on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(((IBankDealView)this).EndUpdate));
                return;
            }
            DealCursor(false);
        }

        #region  交易要素

        /// <summary>
        /// 过滤 交易要素关联的数据
        /// </summary>
        private void gvDeal_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            BankAllDealEntity selectData = null;
            // Negative handles are treated as having no deal, the same as an empty grid.
            if (gvDeal.FocusedRowHandle >= 0)
            {
                selectData = gvDeal.GetFocusedRow() as BankAllDealEntity;
            }
            if (selectData == null)
            {
                // With no deal, ConfirmNo is set to -1 and the whole detail panel is hidden.
                pledgePanel.ConfirmNo = -1;
                pnlPledge.Visible = false;
                return;
            }
            // A 质押式回购 deal shows only tabPledge. tabUnderlying is removed so that only one tab is
            // present.
            if (selectData.TradeFormType == (int)BankTradeForm.质押式回购)
            {
                pnlPledge.Visible = true;
                if (!tcPledge.TabPages.Contains(tabPledge))
                {
                    tcPledge.TabPages.Add(tabPledge);
                }
                if (tcPledge.TabPages.Contains(tabUnderlying))
                {
                    tcPledge.TabPages.Remove(tabUnderlying);
                }
                tcPledge.Refresh();
                // Sets ConfirmNo only when the deal differs from the one already shown.
                if (pledgePanel.ConfirmNo != selectData.DealConfirmNo)
                {
                    pledgePanel.ConfirmNo = selectData.DealConfirmNo;
                }
            }
            else if (selectData.TradeFormType == (int)BankTradeForm.买断式回购)
            {
                // A 买断式回购 deal shows only tabUnderlying and loads outRightRepoTradePledgePanel
                // instead.
                pnlPledge.Visible = true;
                if (tcPledge.TabPages.Contains(tabPledge))
                {
                    tcPledge.TabPages.Remove(tabPledge);
                }
                if (!tcPledge.TabPages.Contains(tabUnderlying))
                {
                    tcPledge.TabPages.Add(tabUnderlying);
                }
                tcPledge.Refresh();
                if (this.outRightRepoTradePledgePanel.ConfirmNo != selectData.DealConfirmNo)
                {
                    this.outRightRepoTradePledgePanel.ConfirmNo = selectData.DealConfirmNo;
                }
            }
            else
            {
                // Every other trade form hides the panel; the tab pages keep whatever set they
                // last had.
                pnlPledge.Visible = false;
            }

            #region 被选择对敲交易的batch serial no,pihao
            //被选择对敲交易的batch serial no,pihao
            if (selectData.TradeFormType == (int)BankTradeForm.对敲)
            {
                // Records the focused 对敲 deal, then selects the rest of its batch without clearing
                // the existing selection.
                _nCurSelectInsBatchSerialNo = selectData.InsBatchSerialNo;
                _nCurSelectInsId = selectData.InsId;

                _cCurRollbackStatus = selectData.RollbackStatus;
                _nCurDealNo = selectData.DealConfirmNo;
                MatchSelectSamePihao(_nCurSelectInsBatchSerialNo, _nCurSelectInsId, _cCurRollbackStatus, _nCurDealNo, false);
            }
            else
            {
                // Only the batch and instrument fields are reset; _cCurRollbackStatus and
                // _nCurDealNo keep their previous values.
                _nCurSelectInsBatchSerialNo = 0;
                _nCurSelectInsId = 0;

            }
            #endregion
        }

        /// <summary>
        /// 查找相同批次号的批次,并选中
        /// </summary>
        /// <param name="nCurInsBatchSerialNo"></param>
        /// <param name="bClearAllSelect"></param>
        private void MatchSelectSamePihao(int nCurInsBatchSerialNo, int nCurInsId, char cCurRollbackStatus, int nCurDealNo, bool bClearAllSelect)
        {
            // When false, rows that are already selected stay selected, and matching rows are
            // added to them.
            if (bClearAllSelect == true)
                gvDeal.ClearSelection();

            int nRowCount = gvDeal.RowCount;
            for (int i = 0; i < nRowCount; i++)
            {
                BankAllDealEntity tempEntity = gvDeal.GetRow(i) as BankAllDealEntity;
                if (tempEntity == null)
                    continue;
                // Skips the row that matches the given instrument and rollback status together
                // with _nCurDealNo, which is normally the focused deal. Every other row with the
                // same batch number is selected. For example, if deal 100 in batch 7 is focused,
                // deal 101 in batch 7 is selected and deal 100 itself is not.
                if (tempEntity.InsId != nCurInsId || tempEntity.RollbackStatus != cCurRollbackStatus || tempEntity.DealConfirmNo != _nCurDealNo)
                {
                    if (tempEntity.InsBatchSerialNo == nCurInsBatchSerialNo)
                    {
                        gvDeal.SelectRow(i, false);
                    }
                }
            }
        }
        #endregion

        private void gvDeal_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows without a BankAllDealEntity keep their default text.
            BankAllDealEntity entity = gvDeal.GetRow(e.RowHandle) as BankAllDealEntity;
            if (entity == null)
                return;

            #region [方向]
            // Direction columns show "--" for the two lending trade forms.
            if (e.Column.FieldName == "MarketTranDirection" || e.Column.FieldName == "InstrumentTranDirection")
            {
                if (entity.TradeFormType == (int)BankTradeForm.拆借 || entity.TradeFormType == (int)BankTradeForm.信用拆借)
                {
                    e.DisplayText = "--";
                }
            }
            if (e.Column.FieldName == "LendingInterest")
            {
                if (entity.TradeFormType == (int)BankTradeForm.拆借)
                {
                    e.DisplayText = "--";
                }
            }

            // Each block below shows "--" in a group of columns for the trade forms listed in its
            // condition. A cell that matches several blocks ends with "--" either way.
            if (e.Column.FieldName == "EntrustNoText" || e.Column.FieldName == "ImageType" || e.Column.FieldName == "TranDirection" || e.Column.FieldName == "ClearingType" || e.Column.FieldName == "HolidayInterest" || e.Column.FieldName == "PayType" || e.Column.FieldName == "ClearingType" || e.Column.FieldName == "BondRegisterType")
            {
                if (entity.TradeFormType == (int)BankTradeForm.对敲 || entity.TradeFormType == (int)BankTradeForm.拆借 || entity.TradeFormType == (int)BankTradeForm.信用拆借 || entity.TradeFormType == (int)BankTradeForm.转质押式回购)
                {
                    e.DisplayText = "--";
                }
            }
            if (e.Column.FieldName == "HolidayIntsetType" || e.Column.FieldName == "PaymentDate" || e.Column.FieldName == "PaymentInterest" || e.Column.FieldName == "PaymentAmt" || e.Column.FieldName == "Pledge")
            {
                if (entity.TradeFormType == (int)BankTradeForm.对敲 || entity.TradeFormType == (int)BankTradeForm.拆借 || entity.TradeFormType == (int)BankTradeForm.信用拆借 || entity.TradeFormType == (int)BankTradeForm.质押式回购 || entity.TradeFormType == (int)BankTradeForm.转质押式回购)
                {
                    e.DisplayText = "--";
                }
            }
            // The underlying-bond columns are blanked for every form in this list; 拆借 is not among
            // them.
            if (e.Column.FieldName == "UnderlyingPaymentDate" || e.Column.FieldName == "OriginalBondRate" || e.Column.FieldName == "IsOriginalBondNet" || e.Column.FieldName == "OriginalSettleAmt" || e.Column.FieldName == "LastCashFlowDate")
            {
                if (entity.TradeFormType == (int)BankTradeForm.转质押式回购 || entity.TradeFormType == (int)BankTradeForm.对敲 || entity.TradeFormType == (int)BankTradeForm.质押式回购 || entity.TradeFormType == (int)BankTradeForm.买断式回购 || entity.TradeFormType == (int)BankTradeForm.信用拆借)
                {
                    e.DisplayText = "--";
                }
            }
            #endregion
            #region [回溯状态]

            // Any status other than the two known values keeps the default text.
            if (e.Column.FieldName == "RollbackStatus")
            {
                switch (entity.RollbackStatus)
                {
                    case (char)RollBackStatus.正常:
                        e.DisplayText = "正常";
                        break;
                    case (char)RollBackStatus.拒收:
                        e.DisplayText = "拒收";
                        break;
                    default:
                        break;
                }
            }

            #endregion
            #region 看对方

            // Whatever the column, the text comes from OwnerRate. A 买入 deal gets a percent sign
            // and any other direction gets the " 天" suffix; for example, an OwnerRate of 2.5 shows
            // as "2.50%" or "2.50 天".
            if (e.Column.FieldName == "LocalHolidayInterest" || e.Column.FieldName == "LocalHolidayIsSetType" || e.Column.FieldName == "CounterHolidayInterest" || e.Column.FieldName == "CounterHolidayIsSetType")
            {
                if (entity.EntrustDirection == (int)EntrustDirection.买入)
                {
                    e.DisplayText = entity.OwnerRate.ToString("0.00") + "%";
                }
                else
                {
                    e.DisplayText = entity.OwnerRate.ToString("0.00") + " 天";
                }
            }

            // The same idea as above, but from RivalRate and with the suffixes swapped: 买入 gets "
            // 天" and any other direction gets "%".
            if (e.Column.FieldName == "LocalPaymentAmt" || e.Column.FieldName == "LocalPaymentInterest" || e.Column.FieldName == "CounterPaymentInterest" || e.Column.FieldName == "CounterPaymentAmt")
            {
                if (entity.EntrustDirection == (int)EntrustDirection.买入)
                {
                    e.DisplayText = entity.RivalRate.ToString("0.00") + " 天";
                }
                else
                {
                    e.DisplayText = entity.RivalRate.ToString("0.00") + "%";
                }
            }

            // The holiday rule columns are blanked only for 卖出 deals.
            if (e.Column.FieldName == "LocalHolidayIntRuleId" || e.Column.FieldName == "CounterHolidayIntRuleId")
            {
                if (entity.EntrustDirection == (int)EntrustDirection.卖出)
                {
                    e.DisplayText = "--";
                }
            }
            #endregion
        }

        private void gvDeal_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            BankAllDealEntity entity = this.gvDeal.GetRow(e.RowHandle) as BankAllDealEntity;
            if (entity == null)
                return;
            #region [回溯状态]
            if (e.Column.FieldName == "RollbackStatus")
            {
                // The font applies to every RollbackStatus cell; the colour is set only for the
                // two known statuses.
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                switch (entity.RollbackStatus)
                {
                    case (char)RollBackStatus.正常:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    case (char)RollBackStatus.拒收:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    default:
                        break;
                }
            }
            #endregion

            #region 委托方向颜色
            if (e.Column.FieldName == "EntrustDirectionText")
            {
                // The colour of the direction text comes from EntrustDirectionHelper for the raw
                // direction value.
                int direction = entity.EntrustDirection;
                e.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(direction);
            }
            #endregion
        }

        private void gvDeal_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            BankAllDealEntity entity = gvDeal.GetRow(e.RowHandle) as BankAllDealEntity;
            if (entity == null)
                return;


            #region [回溯状态]
            if (e.Column.FieldName == "RollbackStatus")
            {
                // Shows the display text when no image is supplied for the cell.
                e.ImageIsNullShowDisplay = true;
                switch (entity.RollbackStatus)
                {
                    case (char)RollBackStatus.正常:
                        e.DisplayText = "正常";
                        break;
                    case (char)RollBackStatus.拒收:
                        e.DisplayText = "拒收";
                        break;
                    default:
                        break;
                }
            }

            #endregion


        }
        private void chkbackdate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkbackdate.Checked)
            {
                // Checked shows the wider FilterNoDate set, which includes 拒收 deals from non-local
                // sources.
                _dealCacheView.DataMatchType = "FilterNoDate";
            }
            else
            {
                _dealCacheView.DataMatchType = "FilterDateToday";
            }
            // Re-applies the chosen filter right away. If any rows remain, focus moves to the
            // first one.
            _dealCacheView.RefreshViewNow();
            if (_dealCacheView.DataSource.Count != 0)
            {
                gvDeal.FocusedRowHandle = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. pnlPledge starts hidden with both tab pages added, and
        /// gvDeal_FocusedRowChanged later adds or removes pages according to the focused deal.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcDeal = new OGridControl();
            this.gvDeal = new OGridView();
            this.tcPledge = new OTabControl();
            this.tabPledge = new TabPage();
            this.pledgePanel = new TradePledgePanel();
            this.tabUnderlying = new TabPage();
            this.outRightRepoTradePledgePanel = new OutRightRepoTradePledgePanel();
            this.pnlPledge = new OPanel();
            this.oSeparateLabel2 = new OSeparateLabel();
            this.oPanel1 = new OPanel();
            this.chkbackdate = new OCheckBox();
            this.oSeparateLabel1 = new OSeparateLabel();
            ((ISupportInitialize)(this.gcDeal)).BeginInit();
            ((ISupportInitialize)(this.gvDeal)).BeginInit();
            ((ISupportInitialize)(this.tcPledge)).BeginInit();
            this.tcPledge.SuspendLayout();
            this.tabPledge.SuspendLayout();
            this.tabUnderlying.SuspendLayout();
            this.pnlPledge.SuspendLayout();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDeal
            // 
            this.gcDeal.BottomLineColor = Color.Transparent;
            this.gcDeal.Dock = DockStyle.Fill;
            this.gcDeal.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gcDeal.IsDrawBottomLine = false;
            this.gcDeal.Location = new Point(0, 0);
            this.gcDeal.MainView = this.gvDeal;
            this.gcDeal.Margin = new Padding(3, 4, 3, 4);
            this.gcDeal.Name = "gcDeal";
            this.gcDeal.Size = new Size(855, 287);
            this.gcDeal.TabIndex = 1;
            this.gcDeal.UseDisabledStatePainter = false;
            this.gcDeal.ViewCollection.AddRange(new BaseView[] {
            this.gvDeal});
            // 
            // gvDeal
            // 
            this.gvDeal.GridControl = this.gcDeal;
            this.gvDeal.IsCustomSort = false;
            this.gvDeal.Name = "gvDeal";
            this.gvDeal.OFindControlView = null;
            this.gvDeal.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gvDeal.RefreshDataAction = null;
            this.gvDeal.ImageCellCustomImage += new EventHandler<ImageCellCustomImageArgs>(this.gvDeal_ImageCellCustomImage);
            this.gvDeal.RowCellStyle += new RowCellStyleEventHandler(this.gvDeal_RowCellStyle);
            this.gvDeal.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvDeal_FocusedRowChanged);
            this.gvDeal.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gvDeal_CustomColumnDisplayText);
            // 
            // tcPledge
            // 
            this.tcPledge.Controls.Add(this.tabPledge);
            this.tcPledge.Controls.Add(this.tabUnderlying);
            this.tcPledge.Dock = DockStyle.Fill;
            this.tcPledge.Location = new Point(0, 0);
            this.tcPledge.Name = "tcPledge";
            this.tcPledge.SelectedIndex = 0;
            this.tcPledge.Size = new Size(855, 162);
            this.tcPledge.TabIndex = 2;
            // 
            // tabPledge
            // 
            this.tabPledge.BackColor = Color.FromArgb(15, 15, 15);
            this.tabPledge.Controls.Add(this.pledgePanel);
            this.tabPledge.Location = new Point(0, 27);
            this.tabPledge.Name = "tabPledge";
            this.tabPledge.Size = new Size(855, 135);
            this.tabPledge.TabIndex = 0;
            this.tabPledge.Text = "质押券";
            // 
            // pledgePanel
            // 
            this.pledgePanel.Dock = DockStyle.Fill;
            this.pledgePanel.Font = new Font("微软雅黑", 9F);
            this.pledgePanel.GridViewName = "BankTrade_PledgeBond";
            this.pledgePanel.Location = new Point(0, 0);
            this.pledgePanel.Margin = new Padding(3, 4, 3, 4);
            this.pledgePanel.Name = "pledgePanel";
            this.pledgePanel.Size = new Size(855, 135);
            this.pledgePanel.TabIndex = 0;
            // 
            // tabUnderlying
            // 
            this.tabUnderlying.BackColor = Color.FromArgb(15, 15, 15);
            this.tabUnderlying.Controls.Add(this.outRightRepoTradePledgePanel);
            this.tabUnderlying.Location = new Point(0, 27);
            this.tabUnderlying.Margin = new Padding(0);
            this.tabUnderlying.Name = "tabUnderlying";
            this.tabUnderlying.Size = new Size(855, 135);
            this.tabUnderlying.TabIndex = 1;
            this.tabUnderlying.Text = "标的券";
            // 
            // outRightRepoTradePledgePanel
            // 
            this.outRightRepoTradePledgePanel.Dock = DockStyle.Fill;
            this.outRightRepoTradePledgePanel.Font = new Font("微软雅黑", 9F);
            this.outRightRepoTradePledgePanel.GridViewName = "BankTrade_PledgeBond";
            this.outRightRepoTradePledgePanel.Location = new Point(0, 0);
            this.outRightRepoTradePledgePanel.Margin = new Padding(3, 4, 3, 4);
            this.outRightRepoTradePledgePanel.Name = "outRightRepoTradePledgePanel";
            this.outRightRepoTradePledgePanel.Size = new Size(855, 135);
            this.outRightRepoTradePledgePanel.TabIndex = 1;
            // 
            // pnlPledge
            // 
            this.pnlPledge.Controls.Add(this.oSeparateLabel2);
            this.pnlPledge.Controls.Add(this.tcPledge);
            this.pnlPledge.Dock = DockStyle.Bottom;
            this.pnlPledge.Location = new Point(0, 319);
            this.pnlPledge.Name = "pnlPledge";
            this.pnlPledge.Size = new Size(855, 162);
            this.pnlPledge.TabIndex = 4;
            this.pnlPledge.Visible = false;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = DockStyle.Top;
            this.oSeparateLabel2.Location = new Point(0, 0);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.Size = new Size(855, 1);
            this.oSeparateLabel2.TabIndex = 1;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = PnlBackColorEnum.ToolBar;
            this.oPanel1.Controls.Add(this.chkbackdate);
            this.oPanel1.Dock = DockStyle.Bottom;
            this.oPanel1.Location = new Point(0, 287);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new Size(855, 32);
            this.oPanel1.TabIndex = 5;
            // 
            // chkbackdate
            // 
            this.chkbackdate.CheckBoxColorStyle = OCheckBoxColorStyle.Light;
            this.chkbackdate.Location = new Point(15, 6);
            this.chkbackdate.Name = "chkbackdate";
            this.chkbackdate.Size = new Size(90, 19);
            this.chkbackdate.TabIndex = 0;
            this.chkbackdate.Text = "显示拒收";
            this.chkbackdate.UseVisualStyleBackColor = false;
            this.chkbackdate.CheckedChanged += new EventHandler(this.chkbackdate_CheckedChanged);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = DockStyle.Bottom;
            this.oSeparateLabel1.Location = new Point(0, 286);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new Size(855, 1);
            this.oSeparateLabel1.TabIndex = 6;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // BankAllDeal
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.oSeparateLabel1);
            this.Controls.Add(this.gcDeal);
            this.Controls.Add(this.oPanel1);
            this.Controls.Add(this.pnlPledge);
            this.Font = new Font("微软雅黑", 9F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "BankAllDeal";
            this.Size = new Size(855, 481);
            ((ISupportInitialize)(this.gcDeal)).EndInit();
            ((ISupportInitialize)(this.gvDeal)).EndInit();
            ((ISupportInitialize)(this.tcPledge)).EndInit();
            this.tcPledge.ResumeLayout(false);
            this.tabPledge.ResumeLayout(false);
            this.tabUnderlying.ResumeLayout(false);
            this.pnlPledge.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            this.oPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
#pragma warning restore 1591
