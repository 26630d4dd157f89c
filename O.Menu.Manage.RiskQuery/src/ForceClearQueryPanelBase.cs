/*
 * A grid-based query panel that derived panels fill in by overriding its empty hooks, such as
 * LoadData, ForceRefreshData, RowVisible and RecoverBtnStatus. At run time, changing FundId or
 * AssetsCombis stores the new value, calls LoadData and then raises the matching changed event.
 * AsynForceRefreshData runs ForceRefreshData through an AsyncManager, with the grid's loading
 * panel shown around it, and passes any caught exception to Exception, which logs it, shows it and
 * restores buttons. The error and confirm helpers marshal onto the UI thread with Invoke before
 * showing a dialog, and CurrentShowModel reads the rows that fit in the grid's viewport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.BizControl;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;
using O.Common.LogicService;
using O.BizControl.GridControls;
using O.Common.Cache;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 查询面板基类
    /// </summary>
    [Description("查询面板基类"), ToolboxItem(true)]
    public partial class ForceClearQueryPanelBase : DockContainer, IForceClearQueryPanel
    {
        /// <summary>
        /// Created in the constructor only outside design mode, so it stays null in the designer
        /// and AsynForceRefreshData can only be used at run time.
        /// </summary>
        private AsyncManager _asynManager;
        private int _fundId;
        public virtual bool NeedRefreshView { get; set; }

        public int FundId
        {
            get { return _fundId; }
            set
            {
                // In the designer the setter does nothing, so the id keeps its default of 0 and no
                // load runs.
                if (FormHelper.IsDesignMode())
                    return;

                if (value != _fundId)
                {
                    // The field is stored before LoadData so that an override already reads the
                    // new id, and the event fires only after the load.
                    this._fundId = value;
                    LoadData();
                    if (FundIdChangedEvent != null)
                        FundIdChangedEvent(this, new FundIdChangedEventArgs { FundId = this._fundId });
                }
            }
        }

        public event Action<object, FundIdChangedEventArgs> FundIdChangedEvent;

        /// <summary>
        /// 查询表名
        /// </summary>
        [Description("表名"), DefaultValue("")]
        public string TableName
        {
            get
            {
                // Used in the error text of a failed asynchronous refresh, for example "刷新" + "X"
                // + "数据出错" when the name is "X".
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }

        public string GridName
        {
            // No backing field: the name lives on the grid view itself.
            get { return this.grdViewData.GridViewName; }
            set { this.grdViewData.GridViewName = value; }
        }
        private string _tableName;

        [Description("是否组合模式")]
        private bool isCombiMode = false;
        /// <summary>
        /// 是否组合模式
        /// </summary>
        public bool IsCombiMode
        {
            get { return this.isCombiMode; }
            set { this.isCombiMode = value; }
        }
        
        private string _assetsCombis=string.Empty;
        public string AssetsCombis
        {
            get { return this._assetsCombis; }
            set 
            {
                if (value.Equals(_assetsCombis)) return;
                if (FormHelper.IsDesignMode())
                    return;
                // The stored text is wrapped in dollar signs, so "1,2" becomes "$1,2$", and that
                // wrapped form is what LoadData sees and what the event carries.
                this._assetsCombis = string.Format("${0}$", value);
                LoadData();
                if (this.AssetCombiChangedEvent != null)
                    this.AssetCombiChangedEvent(this, new AssetCombiChangedEventArgs() { AssetsCombis=this._assetsCombis});
            }
        }

        public event Action<object, AssetCombiChangedEventArgs> AssetCombiChangedEvent;

        public bool AdviseFlag
        {
            get { return _adviseFlag; }
            set { _adviseFlag = value; }
        }
        private bool _adviseFlag;
        
        /// <summary>
        /// Refreshes on the calling thread: the data source first, then the view, so the view
        /// redraws from current data.
        /// </summary>
        public void SyncRefreshData()
        {
            this.grdData.RefreshDataSource();
            this.grdViewData.RefreshData();
        }

        public virtual void RefreshViewNow()
        {

        }
       
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (FormHelper.IsDesignMode())
                return;

            // In WinForms docking, a control at the back of the z-order is docked first, so the
            // bottom panel takes the outer bottom edge, the separator sits above it and the grid
            // fills the rest.
            this.panBottom.SendToBack();
        }

        protected DateTime _lastRefreshTime = DateTime.MinValue;
        public DateTime LastRefreshTime
        {
            // Read-only from outside; only this class and derived panels can write the protected
            // field, and nothing in this class assigns it.
            get { return _lastRefreshTime; }
        }

        private FutureTradeMode _tradeMode;
        public virtual FutureTradeMode TradeMode
        {
            get { return _tradeMode; }
            set { _tradeMode = value; }
        }

        public ForceClearQueryPanelBase()
        {
            this._tableName = string.Empty;
            this._assetsCombis = string.Empty;
            InitializeComponent();
            if (FormHelper.IsDesignMode())
                return;
            // Exception becomes the manager's error handler, so failures reported through it reach
            // the same log-and-show path.
            _asynManager = new AsyncManager(Exception);
        }

        private void CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // The grid passes a list source index, by which the row is fetched (a hidden row has no
            // row handle). Subclasses choose what is shown by overriding RowVisible, and every
            // row is shown by default.
            e.Visible = RowVisible(grdViewData.DataController.GetListSourceRow(e.ListSourceRow));
            // Handled tells the grid to use the Visible value set here for this row.
            e.Handled = true;
        }

        public virtual void RefreshLocalParam()
        {

        }

        protected TModel FocusedRowsGet<TModel>()
        {
            // With no focused row the cast of null gives null for a reference type but throws for
            // a value type; a row of another type throws InvalidCastException.
            return (TModel)grdViewData.GetFocusedRow();
        }

        protected virtual bool RowVisible(object row)
        {
            return true;
        }

        public virtual void LoadBegin()
        {
            // Pairs with LoadEnd, which hides the panel again.
            grdViewData.ShowLoadingPanel();
        }

        public virtual void LoadEnd()
        {
            // The data source is refreshed before the panel is hidden, so rows loaded meanwhile
            // are already shown when the grid reappears.
            this.grdData.RefreshDataSource();
            grdViewData.HideLoadingPanel();
        }

        public virtual void Init()
        {

        }
        /// <summary>
        /// 刷新数据，注意这里会执行数据请求
        /// </summary>
        protected virtual void ForceRefreshData()
        {

        }

        /// <summary>
        /// 恢复按钮状态
        /// </summary>
        public virtual void RecoverBtnStatus()
        {

        }

        public void AsynForceRefreshData()
        {
            // A second call while a refresh is running is dropped, not queued, so refreshes never
            // overlap.
            if (_asynManager.IsRunning(ForceRefreshDataInternal))
                return;
            _asynManager.BeginInvoke(ForceRefreshDataInternal);
        }

        private void ForceRefreshDataInternal(AsyncContext context)
        {
            try
            {
                // Grid calls go through CallView so they reach the view, while ForceRefreshData
                // itself is called directly in this context.
                _asynManager.CallView(() => grdViewData.ShowLoadingPanel());
                // The derived data request; anything it throws is wrapped with the table name and
                // shown through Exception.
                ForceRefreshData();
            }
            catch (Exception e)
            {
                OException oe = new OException("刷新" + TableName + "数据出错", e, false);
                _asynManager.CallView<Exception>(Exception, oe);
            }
            finally
            {
                // In finally, so the loading panel is hidden on success and on failure alike.
                _asynManager.CallView(() => grdViewData.HideLoadingPanel());
            }
        }

        private void grdData_RefreshData(object sender, EventArgs e)
        {
            AsynForceRefreshData();
        }

        public List<T> CurrentShowModel<T>() where T : class
        {
            List<T> ret = new List<T>();

            int topIndex = this.grdViewData.TopRowIndex;
            // An empty list comes back when the grid has no rows or no valid top row.
            if (topIndex < 0 || this.grdViewData.RowCount < 1)
                return ret;

            T model = null;
            int showHeight = grdData.Height;
            int rowHeight = this.grdViewData.RowHeight;

            // If the top row is not a T, for example a group row, the result is empty.
            model = this.grdViewData.GetRow(topIndex) as T;
            if (model == null)
                return ret;
            else
                ret.Add(model);

            int nextRow = topIndex;
            int count = rowHeight; //按统计了一行的数据计算,避免改行左侧的行也满足条件
            // Example: a grid 392 high with rows 24 high gives a limit of 416; count runs 24, 48,
            // … 408, which is 17 more rows, so at most 18 are returned, a little over the roughly
            // 16 that fit on screen.
            showHeight += rowHeight;
            while (count <= showHeight)
            {
                nextRow = this.grdViewData.GetNextVisibleRow(nextRow);
                // The walk also stops at the last visible row or at the first row that is not a T.
                if (nextRow < 0)
                    break;

                model = this.grdViewData.GetRow(nextRow) as T;
                if (model == null)
                    break;
                ret.Add(model);
                count += rowHeight;
            }

            return ret;
        }

        /// <summary>
        /// 结果派发
        /// </summary>
        public bool ShowCustomInfo<T>(List<T> info, string tips, string active, string nuon, string unit, bool shortCut = false) where T : IResultForm
        {
            // The shortCut argument moves ahead of active, nuon and unit in this call; the result
            // is always true.
            EntrustResultForm.ShowCustomInfo(this.FindForm(), info, tips, shortCut, active, nuon, unit);
            return true;
        }

        public void ShowErrorInfo(string errorInfo)
        {
            if (this.InvokeRequired)
            {
                // Invoke is synchronous, so the caller waits until the dialog is closed.
                this.Invoke(new Action<string>(ShowErrorInfo), new object[] { errorInfo });
                return;
            }
            OMsgBoxUtility.ShowError(this.FindForm(), errorInfo,clientOnly:true);
            // Runs after the dialog so that buttons disabled for the failed action become usable
            // again.
            RecoverBtnStatus();
        }

        public void Exception(Exception exception)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Exception>(Exception), new object[] { exception });
                return;
            }
            try
            {
                // An OException is shown with its own message; any other exception gets the fixed
                // caption "刷新数据出错".
                if (exception is OException)
                {
                    OException oe = exception as OException;
                    GContext.Get<ILogManager>().LogException("页面", "前期", oe);  //刷新操作多数都是保存到缓存的，这是静默操作默认不记日志的，所以这里手动记
                    OMsgBoxUtility.ShowException(this.FindForm(), oe, clientOnly: true);
                }
                else
                {
                    GContext.Get<ILogManager>().LogException("页面", "前期", exception);  //刷新操作多数都是保存到缓存的，这是静默操作默认不记日志的，所以这里手动记
                    OMsgBoxUtility.ShowException(this.FindForm(), exception, "刷新数据出错", clientOnly: true);
                }
            }
            finally
            {
                // In finally, so buttons are restored even if logging or the dialog throws.
                RecoverBtnStatus();
            }
        }

        public bool ConfirmRisk(RiskWarnDetailModel[] entitys, int iEntrustCount)
        {
            if (this.InvokeRequired)
            {
                // Invoke returns an object, so the result of the call made on the UI thread is
                // cast back to bool.
                return (bool)this.Invoke(new Func<RiskWarnDetailModel[], int, bool>(ConfirmRisk), new object[] { entitys, iEntrustCount });
            }
            // Each warning becomes one RuleInfo, with the compare direction passed as text and
            // both entrust units left blank; a null array throws in Select, and the result is what
            // BizUtility.ConfirmRisk returns.
            return BizUtility.ConfirmRisk(entitys.Select(p => new RuleInfo()
            {
                AssetID = p.AssetId,
                CombiID = p.CombiId,
                CalcValue = p.Model.CalcValue,
                EntrustAmount = p.EntrustAmount,
                EntrustDirection = p.EntrustDirection,
                EntrustPrice = p.EntrustPrice,
                FundID = p.FundId,
                MarketNo = p.Model.MarketNo,
                Remark = p.Model.RemarkShort,
                ReportCode = p.ReportCode,
                RuleID = p.Model.RuleId,
                RuleSummary = p.RuleSummary,
                RuleType = p.Model.RuleType,
                SetValue = p.Model.SetValue,
                WarnOperation = p.Model.WarnOperation,
                RiskSerialNo = p.Model.RiskSerialNo,
                CompareDirection = p.Model.CompareDirection.ToString(),//传递比较方向
                EntrustAmountUnit = "",
                EntrustPriceUnit = "",
                DisplayUnit = p.Model.DisplayUnit
            }).ToList(), iEntrustCount, false, TriggerRuleSource.Entrust, this.FindForm(), OrderSource.OperationSite, "温馨提示", "比例", "");
        }

        public bool ShowConfirmInfo(string confirmInfo)
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<string, bool>(ShowConfirmInfo), new object[] { confirmInfo });
            }

            // No is the focused button, so pressing Enter declines.
            bool ret = OMsgBoxUtility.ShowConfirmYesNo(
                this.FindForm(),
                confirmInfo,
                FocusedMessageBoxButton.No, clientOnly: true);

            return ret;
        }

        /// <summary>
        /// Called by the FundId and AssetsCombis setters after the new value is stored; override it
        /// to reload the panel's data.
        /// </summary>
        public virtual void LoadData()
        {

        }

        public class FundIdChangedEventArgs
        {
            public int FundId { get; set; }
        }
    }

    public class AssetCombiChangedEventArgs
    {
        /// <summary>
        /// Holds the dollar-wrapped form stored by AssetsCombis, not the text the caller passed in.
        /// </summary>
        public string AssetsCombis { get; set; }
    }

}
