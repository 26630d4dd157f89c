/*
 * Shows risk-monitor rows in a grid and acts on them with timers. On load it registers two
 * handlers with the auto-run service. One asks the presenter to reload data every 10 seconds. The
 * other refreshes the grid every 2 seconds and scans every row: rows whose warn-operation text is
 * 是 or 否 get a one-time status change to '3', and 是 rows also raise ForceClear. Grid events filter
 * rows by the four check boxes, turn status chars into text, images and colours, and let the user
 * change a fund's status after a confirmation. The focused row fills the contact labels and raises
 * FundIDTransEvent, while ForceClearNotifyLocalParam holds a pending rule and fund to reselect,
 * plus a flag that stops repeated selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using O.Common.GlobalContext;
using O.Common.Thread;
using O.Common.Skin;
using DevExpress.XtraGrid.Columns;
using O.BizControl.GridControls;
using System.ComponentModel;
using System.Windows.Forms;
using O.BizControl.BaseControl;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 风险监控面板
    /// </summary>
    [ToolboxItem(true)]
    public partial class RiskMonitorPanel : OMenuBase, IRiskMonitorPanelView
    {
        /// <summary>
        /// Field names of the grid columns that get custom text, images, colours, click handling
        /// and cursors. They must equal the columns' FieldName values, or every branch that
        /// compares against them silently stops matching.
        /// </summary>
        const string cnsWarnOperationColunm = "WarnOperationText";
        const string cnsOpenPositionRightColumn = "OpenPositionRight";
        const string cnsTradePositionRightColumn = "TradePositionRight";
        #region 事件订阅内容

        public delegate void FundIdTransClick(object sender, int args);
        public delegate void FundIdTransHandler(object sender, RiskMonitorSelectionChangedEventArgs args);
        /// <summary>
        /// 传递FundId
        /// </summary>

        [Description("传递FundId")]
        [Browsable(true)]
        [Category("操作")]
        public event FundIdTransHandler FundIDTransEvent
        {
            add { _fundIdTransHandler += value; }
            remove { _fundIdTransHandler -= value; }
        }
        /// <summary>
        /// Backing delegate for FundIDTransEvent. gvRiskMonitor_FocusedRowChanged invokes it with
        /// the focused row's fund, or with FundId 0 when no data row is focused.
        /// </summary>
        private FundIdTransHandler _fundIdTransHandler;
        /// <summary>
        /// 自动强平的委托类型
        /// </summary>
        public delegate void AutomaticForceClear(object sender, int fundId, out bool dataCount);
        /// <summary>
        /// A subscriber reports through the out bool whether it carried out the forced clearing.
        /// Only true marks the row IsForceClear; otherwise RefreshView raises the event again on
        /// its next pass.
        /// </summary>
        [Description("自动强平")]
        [Browsable(true)]
        [Category("扩展事件")]
        public event AutomaticForceClear ForceClear
        {
            add { _automaticForceClear += value; }
            remove { _automaticForceClear -= value; }
        }
        /// <summary>
        /// Stays null with no subscribers. In that case RefreshView still writes the trigger log
        /// for an unmarked 是 row on each pass, but it neither marks the row nor requests a reload.
        /// </summary>
        private AutomaticForceClear _automaticForceClear;

        #endregion

        #region AutoRun
        /// <summary>
        /// 视图刷新相关
        /// </summary>
        private int _refreshViewInterval = 2 * 1000;
        /// <summary>
        /// 数据刷新相关
        /// </summary>
        private int _refreshDataInterval = 10 * 1000;
        #endregion

        #region 数据
        /// <summary>
        /// Created only outside design mode. It supplies SourceList (the grid's data),
        /// FundStatusList and the async refresh and status-change calls, and it reports back
        /// through OnError and StatusChangeSuccess.
        /// </summary>
        private IRiskMonitorPresenter _riskMonitorPresenter;
        /// <summary>
        /// Fetched from GContext in OnLoad, so no timer handler exists before the control is
        /// loaded.
        /// </summary>
        private IAutoRunHandlerService _autorun;
        private Predicate<RiskMonitorEntity> _isMatchCallback;
        #endregion  
       
        #region 构造函数
        public RiskMonitorPanel()
        {
            // In the designer no presenter is made; the early return in OnLoad keeps the rest of
            // the code from touching it there.
            if (!O.Common.Public.FormHelper.IsDesignMode())
            {
                this._riskMonitorPresenter = new RiskMonitorPresenter(this);
            }
            // Runs before the controls are built. ckbwarnbox_VisibleChanged, SelectRule and
            // TrySelectRule later read the values from GetInstance().
            O.BizControl.FrameControl.ForceClearNotifyLocalParam.Get();
            this.InitializeComponent();
        }
        #endregion

        #region 视图操作
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (O.Common.Public.FormHelper.IsDesignMode())
            {
                return;
            }
            
            // Order matters: the service must be set before either Register method runs, and
            // RegisterView binds the grid to the presenter's list.
            this._autorun = GContext.Get<IAutoRunHandlerService>();
            this.RegisterData();
            this.RegisterView();
        }
        /// <summary>
        /// LayerId of the row last sent through FundIDTransEvent. GridViewRefreshed compares it
        /// with the focused row to notice when the focus now rests on another fund.
        /// </summary>
        private int lastFundId;

        private void RegisterView()
        {
            
            // RefreshView and SelectRule cast DataSource to List<RiskMonitorEntity>, so SourceList
            // must be that list type for them to work.
            gcRiskMonitor.DataSource = _riskMonitorPresenter.SourceList;
            // View refresh is tied to the grid control and runs every _refreshViewInterval (2000
            // ms).
            _autorun.RegisterHandler(new AutoRunHandler(this.gcRiskMonitor, RefreshView, true, _refreshViewInterval, true));
        }
        private void RegisterData()
        {
            // Server reload runs every _refreshDataInterval (10000 ms).
            var refreshDataHandler = new AutoRunHandler(RefreshDataFromServer, false, _refreshDataInterval);
            refreshDataHandler.CustomCheckNeedExecute = this.NeedExecute;
            _autorun.RegisterHandler(refreshDataHandler);
        }

        /// <summary>
        /// Always clears Cancel, so this check never skips a scheduled reload.
        /// </summary>
        private void NeedExecute(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
        }
        /// <summary>
        /// Cached reference to the grid's whole data list, not only the rows that pass the filter.
        /// Rows hidden by the check boxes still trigger status changes and forced clearing.
        /// </summary>
        private List<RiskMonitorEntity> riskMonitorList = null;
        /// <summary>
        /// 异步刷新UI
        /// </summary>
        
        [AutoRunGroup(AutoRunGroup.Level2)]
        private void RefreshView()
        {
            // Pulls presenter changes into the grid before the scan, so the flags below are read
            // from current entities.
            this.gcRiskMonitor.RefreshDataSource();
            // The list is re-read only while the cache is null or empty; once it holds items, the
            // same list object is scanned on every pass.
            if (riskMonitorList == null || riskMonitorList.Count==0)
            {
                riskMonitorList = (List<RiskMonitorEntity>)this.gcRiskMonitor.DataSource;
            }

            for (int i = 0; i < riskMonitorList.Count; i++)
            {
                // 是 rows carry two one-shot actions. Example: a row first shows 是 with both flags
                // false. IsChangeStatus becomes true and '3' is sent once. Then the trigger is
                // logged and ForceClear is raised. If the handler returns true, IsForceClear is
                // set and later passes skip the row; if it returns false, the next pass logs and
                // raises again.
                if (riskMonitorList[i].WarnOperationText == O.Common.Language.是)
                {
                    if (!riskMonitorList[i].IsChangeStatus)
                    {
                        riskMonitorList[i].IsChangeStatus = true;
                        //出现风险后 将此基金交易状态改为暂停交易 并刷新基金交易状态缓存
                        _riskMonitorPresenter.AsyncChangeStatus(riskMonitorList[i].LayerId, '3');
                    }

                    if (!riskMonitorList[i].IsForceClear)
                    {
                        GContext.Get<ILogManager>().LogMenu(L3Operation.触发, string.Format(Menu.Manage.RiskQuery.Properties.Resources.ForceClear, System.DateTime.Now.ToString("HH:mm:ss"), riskMonitorList[i].FundName, riskMonitorList[i].CalcValueText, riskMonitorList[i].SetValueText));
                        bool force = false;
                        if (_automaticForceClear != null)
                        {
                            _automaticForceClear(this, riskMonitorList[i].LayerId, out force);
                            if (force)
                            {
                                riskMonitorList[i].IsForceClear = true;
                            }
                            // Runs after every raised ForceClear, whatever force returned, so each
                            // attempt is followed by an immediate server reload.
                            RefreshAfterForceClear();
                        }
                    }
                }

                //基金被强平并转换为已知悉状态后
                else if (riskMonitorList[i].WarnOperationText == O.Common.Language.否)
                {
                    // A 否 row only logs and sends status '3', once per IsChangeStatus reset.
                    if (!riskMonitorList[i].IsChangeStatus)
                    {
                        GContext.Get<ILogManager>().LogMenu(L3Operation.完成, string.Format(Menu.Manage.RiskQuery.Properties.Resources.ChangeStatus, System.DateTime.Now.ToString("HH:mm:ss"), riskMonitorList[i].FundName, riskMonitorList[i].CalcValueText, riskMonitorList[i].SetValueText));
                        riskMonitorList[i].IsChangeStatus = true;
                        _riskMonitorPresenter.AsyncChangeStatus(riskMonitorList[i].LayerId, '3');
                    }
                }
            }
            // Runs after the scan so selection and focus notifications reflect the refreshed rows.
            GridViewRefreshed();
        }

        private void GridViewRefreshed()
        {
            TrySelectRule();//尝试二次选中触发强平的行

            RiskMonitorEntity focusedRow = this.gvRiskMonitor.GetFocusedRow() as RiskMonitorEntity;
            if (focusedRow == null)
            {
                return;
            }
            // A refresh can leave the focus handle where it was while a different fund now sits
            // there. Re-running the focus handler then updates the labels and subscribers to the
            // fund actually under focus.
            if (focusedRow.LayerId != lastFundId)
            {
                this.gvRiskMonitor_FocusedRowChanged(null, null);
            }
        }

        /// <summary>
        /// 服务器刷新数据 10秒拉取一次
        /// </summary>
        [AutoRunGroup(AutoRunGroup.Level1)]
        private void RefreshDataFromServer()
        {
            // Returns at once; new data reaches the grid through SourceList and the next
            // RefreshView pass.
            _riskMonitorPresenter.AsyncRefresh();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public bool FundTradeStatusCheck(int fundid)
        {
            // Returns false only when a status entry exists for the fund and its FundTradeStatus
            // is '3'. Example: fund absent → true; status '1' → true; status '3' → false.
            var fundStatus = _riskMonitorPresenter.FundStatusList.Find(o => o.FundId == fundid);
            if (fundStatus == null)
            {
                return true;
            }
            char fundTradeStatus = fundStatus.FundTradeStatus;
            if (fundTradeStatus == '3')
            {
                return false;
            }
            else
            {
                return true;
            }
            
        }

        /// <summary>
        /// 自动强平完成后必须调用的方法。
        /// </summary>
        public void RefreshAfterForceClear()
        {
            // Uses RunHandlerNow so the reload does not wait up to 10 seconds for the timer.
            this.RefreshData();
        }

        public void ReFocusRowChange()
        {
            // The focus handler ignores its arguments, so passing nulls just re-applies the
            // current focused row.
            this.gvRiskMonitor_FocusedRowChanged(null, null);
        }
        #endregion

        #region view操作
        /// <summary>
        /// 基金状态列绘制图片
        /// </summary>
        private void gvTrader_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            // A non-entity row is logged with a freshly made Exception, and the cell keeps its
            // default text and image.
            var rowData = this.gvRiskMonitor.GetRow(e.RowHandle) as RiskMonitorEntity;
            if (rowData == null)
            {
                GContext.Get<ILogManager>().LogException("RiskMonitor.Disploy", "基金交易状态绘制图片出错", new Exception());
                return;
            }
            // Known warn-operation texts are shown unchanged and any other value shows 异常. This
            // must stay in step with gvRiskMonitor_CustomColumnDisplayText and the colours in
            // gvRiskMonitor_RowCellStyle.
            if (e.Column.FieldName == cnsWarnOperationColunm)
            {
                switch (rowData.WarnOperationText)
                {
                    case O.Common.Language.强平确认:
                        e.DisplayText = O.Common.Language.强平确认;
                        break;
                    case O.Common.Language.强平超时:
                        e.DisplayText = O.Common.Language.强平超时;
                        break;
                    case O.Common.Language.强平监控:
                        e.DisplayText = O.Common.Language.强平监控;
                        break;
                    case O.Common.Language.强平自动止损:
                        e.DisplayText = O.Common.Language.强平自动止损;
                        break;
                    case O.Common.Language.强平市价下单:
                        e.DisplayText = O.Common.Language.强平市价下单;
                        break;
                    case O.Common.Language.是:
                        e.DisplayText = O.Common.Language.是;
                        break;
                    case O.Common.Language.否:
                        e.DisplayText = O.Common.Language.否;
                        break;
                    default:
                        e.DisplayText = O.Common.Language.异常;
                        break;
                 }
            }
            else if (e.Column.FieldName == cnsOpenPositionRightColumn)
            {
                // Only '1' counts as enabled here; every other char shows the 停用 image and text.
                if (rowData.OpenPositionRight == '1')
                {
                    e.ImageEnum = OSkinManager.ImageSetEnum.可用;
                    e.DisplayText = O.Common.Language.启用;

                }
                else
                {
                    e.ImageEnum = OSkinManager.ImageSetEnum.停用;
                    e.DisplayText = O.Common.Language.停用;
                }
            }
            else if (e.Column.FieldName == cnsTradePositionRightColumn)
            {
                // Here the test is inverted: anything but '3' counts as enabled. Example: value
                // '2' shows 启用 in this column, but in the OpenPositionRight column '2' shows 停用.
                if (rowData.TradePositionRight != '3')
                {
                    e.ImageEnum = OSkinManager.ImageSetEnum.可用;
                    e.DisplayText = O.Common.Language.启用;

                }
                else
                {
                    e.ImageEnum = OSkinManager.ImageSetEnum.停用;
                    e.DisplayText = O.Common.Language.停用;
                }
            }



            
        }
        /// <summary>
        /// 基金状态列自定义字体
        /// </summary>
        private void gvRiskMonitor_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Non-entity rows keep the grid's default appearance.
            var rowData = this.gvRiskMonitor.GetRow(e.RowHandle) as RiskMonitorEntity;
            if (rowData == null)
            {
                return;
            }
            
            if (e.Column.FieldName == cnsWarnOperationColunm)
            {
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                // Unrecognised texts share the 停用拒绝 colour with 强平市价下单, while 是, 否 and 强平确认 share
                // the 完成 colour.
                switch (rowData.WarnOperationText)
                {
                    case O.Common.Language.强平确认:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    case O.Common.Language.强平超时:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_失败禁止;
                        break;
                    case O.Common.Language.强平监控:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case O.Common.Language.强平自动止损:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case O.Common.Language.强平市价下单:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    case O.Common.Language.是:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    case O.Common.Language.否:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    default:
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                }
            }
            else if (e.Column.FieldName == cnsOpenPositionRightColumn)
            {
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                if (rowData.OpenPositionRight == '1')
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                }
                else
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                }
            }
            else if (e.Column.FieldName == cnsTradePositionRightColumn)
            {
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                if (rowData.TradePositionRight != '3')
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                }
                else
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                }
            }
        }

        /// <summary>
        /// 点击基金状态相关内容
        /// </summary>            
        private void fundTradeStatus_ImageCellClick(object sender, ImageCellClickEventArgs e)
        {
            bool answer = false;
            // A click in the OpenPositionRight column switches on the row's TradePositionRight.
            // '1' asks StopMessage and sends '2'; '2' asks StartMessage and sends '1'; any other
            // value, including '3', does nothing. The dialog's default button is No.
            if (e.Column.FieldName == cnsOpenPositionRightColumn)
            {
                var userRowData= this.gvRiskMonitor.GetRow(e.RowHandle) as RiskMonitorEntity;
                    if (userRowData == null)
                    {
                        return;
                    }
                switch (userRowData.TradePositionRight)
                {
                    case '1':
                        answer = OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), string.Format(Menu.Manage.RiskQuery.Properties.Resources.StopMessage, userRowData.LayerId, userRowData.FundName), FocusedMessageBoxButton.No);
                        if (answer)
                        {
                            char newStatus = '2';
                            _riskMonitorPresenter.AsyncChangeStatus(userRowData.LayerId, newStatus);
                            // Clearing both flags re-arms RefreshView. If the row still reads 是 on
                            // a later pass, the status is set to '3' again and ForceClear is
                            // raised again.
                            userRowData.IsChangeStatus = false;
                            userRowData.IsForceClear = false;
                        }
                        break;
                    case '2'://启动交易
                        answer = OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), string.Format(Menu.Manage.RiskQuery.Properties.Resources.StartMessage, userRowData.LayerId, userRowData.FundName), FocusedMessageBoxButton.No);
                        if (answer)
                        {
                            char newStatus = '1';
                            _riskMonitorPresenter.AsyncChangeStatus(userRowData.LayerId, newStatus);
                            userRowData.IsChangeStatus = false;
                            userRowData.IsForceClear = false;
                        }

                        break;
                    default:
                        break;
                 }
            }
            // A click in the TradePositionRight column switches on OpenPositionRight. '1' and '2'
            // both ask OpenStopMessage and send '3'; '3' asks OpenStartMessage and sends '1';
            // other values do nothing.
            if (e.Column.FieldName == cnsTradePositionRightColumn)
            {
                var userRowData = this.gvRiskMonitor.GetRow(e.RowHandle) as RiskMonitorEntity;
                if (userRowData == null)
                {
                    return;
                }
                switch (userRowData.OpenPositionRight)
                {
                    case '1':
                        answer = OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), string.Format(Menu.Manage.RiskQuery.Properties.Resources.OpenStopMessage, userRowData.LayerId, userRowData.FundName), FocusedMessageBoxButton.No);
                        if (answer)
                        {
                            char newStatus = '3';
                            _riskMonitorPresenter.AsyncChangeStatus(userRowData.LayerId, newStatus);
                            userRowData.IsChangeStatus = false;
                            userRowData.IsForceClear = false;
                        }
                        break;
                    case '2':
                        answer = OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), string.Format(Menu.Manage.RiskQuery.Properties.Resources.OpenStopMessage, userRowData.LayerId, userRowData.FundName), FocusedMessageBoxButton.No);
                        if (answer)
                        {
                            char newStatus = '3';
                            _riskMonitorPresenter.AsyncChangeStatus(userRowData.LayerId, newStatus);
                            userRowData.IsChangeStatus = false;
                            userRowData.IsForceClear = false;
                        }
                        break;
                    case '3'://启动交易
                        answer = OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), string.Format(Menu.Manage.RiskQuery.Properties.Resources.OpenStartMessage, userRowData.LayerId, userRowData.FundName), FocusedMessageBoxButton.No);
                        if (answer)
                        {
                            char newStatus = '1';
                            _riskMonitorPresenter.AsyncChangeStatus(userRowData.LayerId, newStatus);
                            userRowData.IsChangeStatus = false;
                            userRowData.IsForceClear = false;
                        }

                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 勾选预警区别
        /// </summary>
        private void ckbover1_CheckedChanged(object sender, EventArgs e)
        {
            // All four filter boxes share one handler, because the filter reads every box's state
            // on each evaluation.
            this.ckbCheckedChangedRefreshData();
        }

        private void ckbover2_CheckedChanged(object sender, EventArgs e)
        {
            this.ckbCheckedChangedRefreshData();
        }

        private void ckbnone_CheckedChanged(object sender, EventArgs e)
        {
            this.ckbCheckedChangedRefreshData();
        }

        private void ckbzero_CheckedChanged(object sender, EventArgs e)
        {
            this.ckbCheckedChangedRefreshData();
        }

        private void ckbCheckedChangedRefreshData()
        {
            // RefreshData makes the grid re-run CustomRowFilter for every row. Moving focus to
            // handle 0 afterwards makes the labels and subscribers follow the first visible row.
            this.gvRiskMonitor.RefreshData();
            //跳到第一行重新选择
            this.gvRiskMonitor.FocusedRowHandle = 0;
        }
       
        /// <summary>
        /// Rows whose ControlLayer is not 3 are always hidden. With no box checked, every layer-3
        /// row shows. Otherwise the checked boxes are ORed. Example: only ckbover2 → WarnLevel 1
        /// hidden, 2 shown; ckbover1 adds level 1, so it includes ckbover2's rows; ckbnone adds
        /// level 0 with nonzero CalcValue; ckbzero adds any row whose CalcValue is 0.
        /// </summary>
        private bool warnLevelCacheFilter(RiskMonitorEntity cache)
        {
            

            if (cache.ControlLayer != 3)
                return false;
            if (!this.ckbover1.Checked && !this.ckbover2.Checked && !this.ckbnone.Checked && !this.ckbzero.Checked)
                return true;
            if (this.ckbover1.Checked)
            {
                if (cache.WarnLevel == 1 || cache.WarnLevel == 2 || cache.WarnLevel == 3)
                    return true;
            }
            if (this.ckbover2.Checked)
            {
                if (cache.WarnLevel == 2 || cache.WarnLevel == 3)
                    return true;
            }
            if (this.ckbnone.Checked)
            {
                if (cache.WarnLevel == 0 && cache.CalcValue != 0)
                    return true;
            }
            if(this.ckbzero.Checked){
                if (cache.CalcValue == 0)
                    return true;
            }
            return false;
        }

        #endregion

        #region IRiskMonitorView Members
        /// <summary>
        /// 强制后台服务刷新所有数据
        /// </summary>
        public void RefreshData()
        {
            // Runs the reload handler immediately instead of waiting for the 10-second timer.
            this.RunHandlerNow(RefreshDataFromServer);
        }
        /// <summary>
        /// 刷新UI
        /// </summary>
        public void RefreshPanel()
        {
             // Performs the full timer pass, so it can also send status changes and raise
             // ForceClear.
             RefreshView();
        }

        /// <summary>
        /// 显示异常消息
        /// </summary>
        public void OnError(Exception exception)
        {
            // When called from another thread, Invoke re-enters this method on the control's
            // thread and blocks the caller until the message box is handled.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Exception>(OnError), exception);
                return;
            }
            O.BizControl.BaseControl.OMsgBoxUtility.ShowException(this.FindForm(), exception);
        }

        public void StatusChangeSuccess(int fundId, char newStatus)
        {
            if (this.InvokeRequired)
            {
                // Marshals to the UI thread, because the entities bound to the grid are changed
                // below.
                this.Invoke(new Action<int, char>(StatusChangeSuccess), fundId, newStatus);
                return;
            }

            // A fund can have one row per rule, so every row with that LayerId receives the new
            // status.
            var risks = _riskMonitorPresenter.SourceList.FindAll(o => o.LayerId == fundId);
           
            if (risks == null || risks.Count == 0)
            {
                return;
            }
            foreach (RiskMonitorEntity entity in risks)
            {
                if (entity != null)
                {
                    entity.UpdateFundTradeStatus(newStatus);
                }
            }
            
            // Re-filters and repaints, so the status columns and row visibility reflect the new
            // char.
            this.gvRiskMonitor.RefreshData();
            
        }
        #endregion
        #region 控件事件
        private void gvRiskMonitor_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            RiskMonitorSelectionChangedEventArgs eres = new RiskMonitorSelectionChangedEventArgs();
            // A negative handle means no data row is focused. That case shows 无 in every label and
            // sends FundId 0.
            if (this.gvRiskMonitor.FocusedRowHandle >= 0)
            {
                RiskMonitorEntity operRow = this.gvRiskMonitor.GetFocusedRow() as RiskMonitorEntity;
                lastFundId = operRow.LayerId;
                eres.FundId = operRow.LayerId;
                // Uses the same "not '3'" test as the TradePositionRight column, so subscribers
                // see the state the column shows.
                eres.TradeStatus = operRow.TradePositionRight != '3';
                // Subscribers are notified before the contact labels change.
                if (_fundIdTransHandler != null)
                    _fundIdTransHandler(this, eres);

                if (operRow == null)
                {
                    return;
                }

                // Null or empty contact fields show 无, so a label never keeps the previous fund's
                // value.
                if (operRow.Name == null || operRow.Name.Length == 0)
                {
                    this.lblContactName.Text = O.Common.Language.无;
                }
                else
                {
                    this.lblContactName.Text = operRow.Name;
                }
                if (operRow.PhoneNo == null || operRow.PhoneNo.Length == 0)
                {
                    this.lblContactPhoneNo.Text = O.Common.Language.无;
                }
                else
                {
                    this.lblContactPhoneNo.Text = operRow.PhoneNo;
                }
                if (operRow.MobileNo == null || operRow.MobileNo.Length == 0)
                {
                    this.lblContactMobileNo.Text = O.Common.Language.无;
                }
                else
                {
                    this.lblContactMobileNo.Text = operRow.MobileNo;
                }
                if (operRow.Remark == null || operRow.Remark.Length == 0)
                {
                    this.lblContactRemark.Text = O.Common.Language.无;
                }
                else
                {
                    this.lblContactRemark.Text = operRow.Remark;
                }
            }
            else
            {
                this.lblContactName.Text = O.Common.Language.无;
                this.lblContactPhoneNo.Text = O.Common.Language.无;
                this.lblContactMobileNo.Text = O.Common.Language.无;
                this.lblContactRemark.Text = O.Common.Language.无;

                // FundId 0 tells subscribers that nothing is selected; TradeStatus keeps its
                // default value.
                eres.FundId = 0;
                if (_fundIdTransHandler != null)
                    _fundIdTransHandler(this, eres);
            }
        }

        private void gvRiskMonitor_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            // The event supplies a data-source index rather than a row handle, so the entity is
            // fetched through the DataController.
            var cache = this.gvRiskMonitor.DataController.GetListSourceRow(e.ListSourceRow) as RiskMonitorEntity;
            if (cache == null)
            {
                e.Visible = false;
                // Handled = true makes the grid use e.Visible instead of its own filter criteria;
                // rows that are not entities are hidden.
                e.Handled = true;
                return;
            }
            e.Visible = this.warnLevelCacheFilter(cache);
            e.Handled = true;
        }

        /// <summary>
        /// 字典翻译
        /// </summary>
        private void gvRiskMonitor_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Cells with a null value keep the grid's default text.
            if (e == null || e.Value == null)
                return;

            var rowData = this.gvRiskMonitor.GetRow(e.RowHandle) as RiskMonitorEntity;
            if (rowData == null)
            {
                return;
            }
            // These three columns show the entity's prepared text properties instead of the raw
            // bound values.
            switch (e.Column.FieldName)
            {
                case "CalcValueText":
                    e.DisplayText = rowData.CalcValueText;
                    break;
                case "SetValueText":
                    e.DisplayText = rowData.SetValueText;
                    break;
                case "WarnLevelText":
                    e.DisplayText = rowData.WarnLevelText;
                    break;
                default:
                    break;
            }

            // Mirrors the mappings in gvTrader_ImageCellCustomImage, so a cell's text agrees with
            // its image.
            if (e.Column.FieldName == cnsWarnOperationColunm)
            {
                switch (rowData.WarnOperationText)
                {
                    case O.Common.Language.强平确认:
                        e.DisplayText = O.Common.Language.强平确认;
                        break;
                    case O.Common.Language.强平超时:
                        e.DisplayText = O.Common.Language.强平超时;
                        break;
                    case O.Common.Language.强平监控:
                        e.DisplayText = O.Common.Language.强平监控;
                        break;
                    case O.Common.Language.强平自动止损:
                        e.DisplayText = O.Common.Language.强平自动止损;
                        break;
                    case O.Common.Language.强平市价下单:
                        e.DisplayText = O.Common.Language.强平市价下单;
                        break;
                    case O.Common.Language.是:
                        e.DisplayText = O.Common.Language.是;
                        break;
                    case O.Common.Language.否:
                        e.DisplayText = O.Common.Language.否;
                        break;
                    default:
                        e.DisplayText = O.Common.Language.异常;
                        break;
                }
            }
            else if (e.Column.FieldName == cnsOpenPositionRightColumn)
            {
                if (rowData.OpenPositionRight == '1')
                {
                    e.DisplayText = O.Common.Language.启用; 

                }
                else
                {
                    e.DisplayText = O.Common.Language.停用;
                }
            }
            else if (e.Column.FieldName == cnsTradePositionRightColumn)
            {
                if (rowData.TradePositionRight != '3')
                {
                    e.DisplayText = O.Common.Language.启用;

                }
                else
                {
                    e.DisplayText = O.Common.Language.停用;
                }
            }
        }
        //鼠标效果
        private void gvRiskMonitor_MouseMove(object sender, MouseEventArgs e)
        {
            // CalcHitInfo finds the column and row under the mouse, using the coordinates from the
            // event.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gvRiskMonitor.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (info != null && info.Column != null)
            {
                if (info.Column.FieldName == cnsOpenPositionRightColumn)
                {
                    // PointToClient gives coordinates relative to this panel. The grid fills a
                    // panel placed at 0,0, so these coincide with the grid's own coordinates.
                    if (this.gvRiskMonitor.DataViewRect.Contains(PointToClient(MousePosition)))
                    {
                        var userRowData = this.gvRiskMonitor.GetRow(info.RowHandle) as RiskMonitorEntity;
                        if (userRowData == null)
                        {
                            return;
                        }
                        //停止交易
                        if (userRowData.OpenPositionRight == '3')
                        {
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        this.Cursor = Cursors.Hand;
                        return;
                    }
                }
                else if (info.Column.FieldName == cnsTradePositionRightColumn)
                {
                    if (this.gvRiskMonitor.DataViewRect.Contains(PointToClient(MousePosition)))
                    {
                        // The TradePositionRight column shows a hand for every data row, whatever
                        // its value.
                        this.Cursor = Cursors.Hand;
                        return;
                    }
                }
                this.Cursor = Cursors.Default;
                return;
            }
            else
            {
                Cursor = Cursors.Default;
                return;
            }
        }
        #endregion
        /// <summary>
        /// 风控提示框表方法
        /// </summary>
        public bool SelectRule(int ruleId, int fundId, int assetId)
        {
            if(O.BizControl.FrameControl.ForceClearNotifyLocalParam.GetInstance().PoccessFlag)
            {
                GContext.Get<ILogManager>().LogMenu(L2Menu.界面索引,string.Format("正在处理弹框响应，请等待方法退出时发起弹框响应.规则编号[{0}],基金编号[{1}],标的资产编号[{2}]",ruleId,fundId,assetId));
                return false;
            }
            if (this.gcRiskMonitor == null || this.gcRiskMonitor.OMainView == null)
            {
                return false;
            }
            var ss = this.gcRiskMonitor.DataSource as List<RiskMonitorEntity>;
            if (ss == null)
            {
                return false;
            }
            var index = ss.FindIndex(m => m.RuleId == ruleId && m.LayerId == fundId);   
            if (index >= 0)
            {
                 var target=ss[index];
                 // Count serves as the not-found marker. Handles are tried from 0 to Count-1, and
                 // a hidden entry never matches, so find stays at Count.
                 var find = ss.Count;
                 for(var rowHandle=0;rowHandle<ss.Count; rowHandle++)
                 {
                    // Matches by object identity, because under filtering or sorting the visible
                    // handle differs from the list index. Example: target at list index 3 but
                    // shown second → find = 1.
                    if(target == this.gcRiskMonitor.OMainView.GetRow(rowHandle))
                    {
                        find = rowHandle;
                        break;
                    }
                 }
                 if (find<ss.Count)
                 {
                     this.gcRiskMonitor.OMainView.SelectRow(find, true);
                     gcRiskMonitor.OMainView.FocusedRowHandle = find;
                     // Saving the flag stops TrySelectRule from reselecting the row on every
                     // 2-second pass, until code elsewhere clears it.
                     O.BizControl.FrameControl.ForceClearNotifyLocalParam.GetInstance().PoccessFlag = true;
                     O.BizControl.FrameControl.ForceClearNotifyLocalParam.Save();
                     return true;

                 }
                 else
                 {
                     return false; 
                 }
            }
            else {
                return false;
            }
        }

        //预警窗口 是否强制界面进行提示
        private void ckbwarnbox_CheckedChanged(object sender, EventArgs e)
        {
            O.BizControl.FrameControl.ForceClearNotifyLocalParam.GetInstance().IsBoxNotify = this.ckbwarnbox.Checked;
            // Writes the new choice to local storage at once.
            O.BizControl.FrameControl.ForceClearNotifyLocalParam.Save();//保存到本地，便于修改参数立即生效
        }
        private void ckbwarnbox_VisibleChanged(object sender, EventArgs e)
        {
            // Syncs the box with the stored value whenever its visibility changes. If this changes
            // Checked, CheckedChanged saves the same value back.
            this.ckbwarnbox.Checked = O.BizControl.FrameControl.ForceClearNotifyLocalParam.GetInstance().IsBoxNotify;
        }

        private void TrySelectRule()
        {
            // Reads the pending rule and fund from the shared local parameters; the asset id
            // passed on is 0.
            var ruleId = O.BizControl.FrameControl.ForceClearNotifyLocalParam.GetInstance().RuleId;
            var fundId = O.BizControl.FrameControl.ForceClearNotifyLocalParam.GetInstance().FundId;
            // While the flag is unset, each refresh pass retries, so a row that becomes visible
            // later still gets selected.
            if (!O.BizControl.FrameControl.ForceClearNotifyLocalParam.GetInstance().PoccessFlag)
            {
                SelectRule(ruleId, fundId, 0);
            }
                      
        }
    }
}
