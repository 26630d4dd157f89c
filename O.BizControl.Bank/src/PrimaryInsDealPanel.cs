/*
 * A WinForms panel that lists bank deal confirmations for one instrument in a grid and lets the
 * user roll selected deals back. OnLoad builds an OCacheViewController over the client cache's
 * BankDealConfirm data, filtered by company, by the current _insId and by one of two match modes
 * that the checkbox switches between. Setting InsId re-filters the existing view, and rollback
 * requests go to the presenter, which reports back through the IBankDealView members. The cache
 * view exists only after OnLoad, so members that use it (the checkbox handler and Close) rely on
 * that having run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.BizCommon.FixCache;
using O.BizControl.Bank.Properties;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    [ToolboxItem(true)]
    public class PrimaryInsDealPanel : OUserControl, IBankDealView
    {
       

        #region 变量
        private const string COMMON_CATEGORY_PROPERTY = "业务控件扩展属性";

        /// <summary>
        /// Null in design mode, so RefreshData and rollback only work at run time.
        /// </summary>
        private readonly IBankDealPresenter _presenter;
        /// <summary>
        /// Rebuilt by GetCacheView; the filters and the InsId setter read and refresh it.
        /// </summary>
        private OCacheViewController<PrimaryDealEntity, IBankDealConfirmCache> _dealCacheView;
        /// <summary>
        /// Read by DealCacheFilter on every cache item; 0 and -1 both hide all rows.
        /// </summary>
        private int _insId;
        private string _menuIdList;

        private IContainer components;
        private OPanel pnlBtn;
        private OPanel pnlState;
        private OCheckBox chkbackdate;
        private OSeparateLabel oSeparateLabel;
        private OPanel pnlSelect;
        private OFlatButton btnRollBack;
        private OSeparateLabel oSeparateLabel1;
        private OGridControl gcDeal;
        private OGridView gvDeal;

        #endregion

        /// <summary>
        /// 
        /// </summary>
        public PrimaryInsDealPanel()
        {
            InitializeComponent();

            _menuIdList = string.Empty;

            // The presenter is not created in the designer, so the control can be shown there
            // without a presenter or cache.
            if (!FormHelper.IsDesignMode())
            {
                _presenter = new BankDealPresenter(this);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            GetCacheView();
        }

        private void GetCacheView()
        {
            // Disposes any previous controller before building a new one, so a repeated load
            // leaves only one controller attached to gcDeal.
            if (_dealCacheView != null)
            {
                _dealCacheView.Dispose();
                _dealCacheView = null;
            }

            gvDeal.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            //分类
            Dictionary<string, Predicate<PrimaryDealEntity>> condition = new Dictionary<string, Predicate<PrimaryDealEntity>>
                                                         {
                                                             {"current", param => DealCacheFilter(param.CacheItem) && matchFunc("current",param)},
                                                             {"backdate", param => DealCacheFilter(param.CacheItem) && matchFunc("backdate",param) }
                                                         };
            // The comparer never returns an equal result: two deals with the same DealConfirmNo
            // compare as Less, and a larger DealConfirmNo compares as Greater.
            _dealCacheView = new OCacheViewController<PrimaryDealEntity, IBankDealConfirmCache>(gcDeal, GContext.Get<IClientCacheReader>().BankDealConfirm, condition,
                (data1, data2) => data1.DealConfirmNo > data2.DealConfirmNo ? SortResult.Greater : SortResult.Less, 1000, false);
            //默认显示今日成交
            _dealCacheView.DataMatchType = chkbackdate.Checked ? "current" : "backdate";
            _dealCacheView.CacheViewLoad();
        }

        /// <summary>
        /// Decides which deals each mode shows. "current" keeps status '0' and also status '1'
        /// unless BankDealSource is '2'; "backdate" keeps only status '0'. For example, a deal with
        /// status '1' and source '2' is hidden in both modes, and an unknown mode string returns
        /// false.
        /// </summary>
        private bool matchFunc(string type,PrimaryDealEntity entity)
        {
            if (entity == null)
            {
                return false;
            }
            switch(type)
            {
                case "current":
                    return entity.RollbackStatus == '0' || (entity.RollbackStatus == '1' && entity.BankDealSource != '2');
                case "backdate":
                    return entity.RollbackStatus == '0';
            }
            return false;
        }

        //过滤合约
        private bool DealCacheFilter(IBankDealConfirmCache cache)
        {
            // Passes a cache item only when it belongs to the operator's company and its InsId
            // equals _insId; while _insId is 0 or -1, no item passes, so the grid stays empty
            // until a real id is set.
            if (cache.CompanyId != GContext.Get<IAppSession>().OperatorInfo.CompanyId)
            {
                return false;
            }
            if (InsId == -1)//（Init的时候的值是-1）
            {
                return false;
            }
            if (_insId == 0)//（第一次的时候有两个跳转两次不等于0）
            {
                return false;
            }
            if (_insId != 0 && _insId != cache.InsId)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 为解决开启全屏功能，面板不能自适应问题
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Reapplies the grid data each time the panel becomes visible, outside the designer.
            base.OnVisibleChanged(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            if (Visible)
            {
                RunHandlerNow(RefreshView);
            } 
        }

        #region 属性
        /// <summary>
        /// Hidden from the property grid. The setter ignores design mode and repeated values. If
        /// the cache view already exists, it refilters it at once. Before OnLoad, the value is only
        /// stored and is used when the view is built.
        /// </summary>
        [Browsable(false)]
        public int InsId
        {
            get
            {
                return _insId;
            }
            set
            {
                if (FormHelper.IsDesignMode())
                {
                    return;
                }

                if (_insId != value)
                {
                    _insId = value;
                    if (_dealCacheView != null)
                    {
                        _dealCacheView.RefreshFromCache();
                    }
                }
            }
        }

        /// <summary>
        /// The value is only stored and returned here; nothing in this class reads it.
        /// </summary>
        [Browsable(true)]
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Description("获取或设置加载数据过滤 菜单编号")]
        public string MenuIdList
        {
            get { return _menuIdList; }
            set { _menuIdList = value; }
        }

        [Category(COMMON_CATEGORY_PROPERTY)]
        [Description(" GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现" +
            "文件名不支持的字符。如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote" ) ]
        public string GridViewName
        {
            get { return gvDeal.GridViewName; }
            // The value is passed through to the grid view and is written only when it differs.
            set { if (gvDeal.GridViewName != value) { gvDeal.GridViewName = value; } }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Toggles the wait cursor; BeginUpdate sets it and EndUpdate and OnError clear it.
        /// </summary>
        private void DealCursor(bool loading)
        {
            if (loading)
            {
                Cursor = Cursors.WaitCursor;
            }
            else
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// Changes the instrument first, which re-filters the cache view, then refreshes the grid
        /// so the new rows are drawn.
        /// </summary>
        public void AsynInitInsDeal(int insNo)
        {
            InsId = insNo;
            RunHandlerNow(RefreshView);
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public void RefreshView()
        {
            // Only redraws the grid from the data it already holds; RefreshData is the path that
            // reloads from the server.
            gvDeal.RefreshData();
        }

        /// <summary>
        /// 刷新抛出此方法，由父类控件去刷新数据，保证每个子面板之间的数据刷新相互独立
        /// </summary>
        public void RefreshData()
        {
            // Leaves the reload to the presenter, whose results arrive through the IBankDealView
            // callbacks.
            _presenter.AsyncReloadFromServer();
        }

        /// <summary>
        /// 
        /// </summary>
        public void Close()
        {
            // Expects the cache view built in OnLoad to exist.
            _dealCacheView.Dispose();
        }
 

        #endregion

        #region 事件

        //回溯
        private void btnRollBack_Click(object sender, EventArgs e)
        {
            // Builds two lists in step: view models for the confirmation dialog, and deal numbers
            // for the presenter.
            List<PrimaryRecallViewModel> list = new List<PrimaryRecallViewModel>();
            int[] handles = gvDeal.GetSelectedRows();
            if (handles == null || handles.Length == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ChoseOneRecordFirst, true);
                return;
            }

            List<int> dealConfirmNoList = new List<int>();

            foreach (int handle in handles)
            {
                // Negative handles are group rows in the grid, and the filter row holds no deal,
                // so neither can be rolled back.
                if (handle >= 0 && !gvDeal.IsFilterRow(handle))
                {
                    PrimaryDealEntity dentity = gvDeal.GetRow(handle) as PrimaryDealEntity;
                    // Deals that are already rolled back (status '1') or that come from source '2'
                    // are skipped without a message. Only if every selected row is skipped does
                    // the user get the "cannot recall" tip.
                    if (dentity != null && dentity.RollbackStatus != '1' &&  dentity.BankDealSource != '2')
                    {
                        list.Add(new PrimaryRecallViewModel(dentity));
                        dealConfirmNoList.Add(dentity.DealConfirmNo);
                    }
                }
            }

            if (dealConfirmNoList.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.RecordCannotRecall, true);
                return;
            }

            using (ConfirmDialog<PrimaryRecallViewModel> dialog = new ConfirmDialog<PrimaryRecallViewModel>(list, Resources.确认回溯))
            {
                dialog.Active = Resources.回溯;
                dialog.Unit = Resources.条;
                dialog.Noun = Resources.成交记录;

                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // The button stays disabled until ShowRollBackResult or OnError re-enables it,
                    // which blocks a second request while one is pending.
                    btnRollBack.Enabled = false;
                    _presenter.AsyncRollBack(dealConfirmNoList);
                }
            }
        }

        //自定义单元格格式
        private void gvDeal_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            PrimaryDealEntity entity = gvDeal.GetRow(e.RowHandle) as PrimaryDealEntity;
            if (entity == null)
            {
                return;
            }
            // For the TradeState column, shows text even when no image is set. Status '0' shows as
            // complete and '1' as recalled, and any other status keeps its default text.
            if (e.Column.FieldName == "TradeState")
            {
                e.ImageIsNullShowDisplay = true;
                switch (entity.RollbackStatus)
                {
                    case '0':
                        e.DisplayText = Resources.Complete;
                        break;
                    case '1':
                        e.DisplayText = Resources.TradeRecall;
                        break;
                }
            }
        }

        private void gvDeal_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            PrimaryDealEntity entity = gvDeal.GetRow(e.RowHandle) as PrimaryDealEntity;
            if (entity == null)
            {
                return;
            }
            // Gives TradeState the same status-to-text mapping as the image cell handler, so plain
            // text rendering matches it.
            switch (e.Column.FieldName)
            {
                case "TradeState":
                    if (entity.RollbackStatus=='0')
                    {
                        e.DisplayText = Resources.Complete;
                    }
                    else if (entity.RollbackStatus == '1')
                    {
                        e.DisplayText = Resources.TradeRecall;
                    }
                    break;
                default:
                    break;
            }
        }

        private void gvDeal_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            PrimaryDealEntity entity = gvDeal.GetRow(e.RowHandle) as PrimaryDealEntity;
            if (entity == null)
            {
                return;
            }
            // Colors the trade state by status, using the same two cases as the display text.
            if (e.Column.FieldName == "TradeState")
            {
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                if (entity.RollbackStatus == '0')
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                }
                else if (entity.RollbackStatus == '1')
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                }
            }

            // Colors the direction column from the deal's EntrustDirection, whatever that column
            // shows.
            if (e.Column.FieldName == "tradetypeid")
            {
                int dInt = entity.EntrustDirection;
                e.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(dInt);
            }
        }
        #endregion

        #region IDealView 接口

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Checked uses the wider "current" filter, which includes rolled-back deals; unchecked
        /// shows only status '0'. The view is re-filtered at once rather than waiting for the next
        /// refresh.
        /// </summary>
        private void chkbackdate_CheckedChanged(object sender, EventArgs e)
        {
            //默认显示今日成交
            if (chkbackdate.Checked)
            {
                _dealCacheView.DataMatchType = "current";
            }
            else
            {
                _dealCacheView.DataMatchType = "backdate";
            }
            _dealCacheView.RefreshViewNow();
            //默认选择第一行
            if (_dealCacheView.DataSource.Count != 0)
            {
                // Focuses the first row only when the filtered source has rows, so an empty grid
                // gets no focused row.
                gvDeal.FocusedRowHandle = 0;
            }
        }

        void IBankDealView.ShowRollBackResult(List<RollBackResultForm> list)
        {
            // The presenter can answer after the panel is closed, so a disposed control is left
            // untouched.
            if (IsDisposed || Disposing)
            {
                return;
            }

            // Re-enables the button before the empty check, so a request with no results still
            // unlocks it. The result dialog is shown modally and disposed once it closes.
            btnRollBack.Enabled = true;
            if (list == null || list.Count <= 0)
            {
                return;
            }
            EntrustOrInsResult<RollBackResultForm> resultDialog = new EntrustOrInsResult<RollBackResultForm>(list, Resources.ApplyDealRecall, false);
            resultDialog.Active = Resources.回溯;
            resultDialog.Noun = Resources.成交记录;
            resultDialog.Unit = Resources.条;
            resultDialog.ShowDialog(this.FindForm());
            resultDialog.Dispose();
        }

        void IBankDealView.OnError(Exception exception)
        {
            // Resets the button and cursor that a pending request left set, then shows the
            // exception.
            if (IsDisposed || Disposing)
            {
                return;
            }

            btnRollBack.Enabled = true;
            DealCursor(false);
            OMsgBoxUtility.ShowException(this.FindForm(), exception, true);
        }

        void IBankDealView.RefreshViewNow()
        {
            RunHandlerNow(RefreshView);
        }

        void IBankDealView.BeginUpdate()
        {
            DealCursor(true);
        }

        void IBankDealView.EndUpdate()
        {
            // May be called from a background thread, so it re-posts itself to the UI thread with
            // BeginInvoke before it changes the cursor.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(((IBankDealView)this).EndUpdate));
                return;
            }
            DealCursor(false);
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Lays out a bottom strip with the rollback button and the checkbox, and a grid that fills
        /// the rest. It also wires the click, checked-changed and grid formatting events and gives
        /// the grid view its default name.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBtn = new OPanel();
            this.pnlState = new OPanel();
            this.chkbackdate = new OCheckBox();
            this.oSeparateLabel = new OSeparateLabel();
            this.pnlSelect = new OPanel();
            this.btnRollBack = new OFlatButton();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.gcDeal = new OGridControl();
            this.gvDeal = new OGridView();
            this.pnlBtn.SuspendLayout();
            this.pnlState.SuspendLayout();
            this.pnlSelect.SuspendLayout();
            ((ISupportInitialize)(this.gcDeal)).BeginInit();
            ((ISupportInitialize)(this.gvDeal)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBtn
            // 
            this.pnlBtn.BackColorStyle = PnlBackColorEnum.ButtonPanel;
            this.pnlBtn.Controls.Add(this.pnlState);
            this.pnlBtn.Controls.Add(this.pnlSelect);
            this.pnlBtn.Controls.Add(this.oSeparateLabel1);
            this.pnlBtn.Dock = DockStyle.Bottom;
            this.pnlBtn.Location = new Point(0, 348);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new Size(640, 33);
            this.pnlBtn.TabIndex = 4;
            // 
            // pnlState
            // 
            this.pnlState.BackColorStyle = PnlBackColorEnum.None;
            this.pnlState.Controls.Add(this.chkbackdate);
            this.pnlState.Controls.Add(this.oSeparateLabel);
            this.pnlState.Dock = DockStyle.Left;
            this.pnlState.Location = new Point(89, 1);
            this.pnlState.Margin = new Padding(0);
            this.pnlState.Name = "pnlState";
            this.pnlState.Size = new Size(347, 32);
            this.pnlState.TabIndex = 3;
            // 
            // chkbackdate
            // 
            this.chkbackdate.CheckBoxColorStyle = OCheckBoxColorStyle.Light;
            this.chkbackdate.Location = new Point(22, 5);
            this.chkbackdate.Name = "chkbackdate";
            this.chkbackdate.Size = new Size(90, 19);
            this.chkbackdate.TabIndex = 15;
            this.chkbackdate.Text = "显示已回溯";
            this.chkbackdate.UseVisualStyleBackColor = false;
            this.chkbackdate.CheckedChanged += new EventHandler(this.chkbackdate_CheckedChanged);
            // 
            // oSeparateLabel
            // 
            this.oSeparateLabel.Location = new Point(7, 0);
            this.oSeparateLabel.Name = "oSeparateLabel";
            this.oSeparateLabel.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel.Size = new Size(1, 36);
            this.oSeparateLabel.TabIndex = 14;
            this.oSeparateLabel.UseBorderColorStyle = true;
            // 
            // pnlSelect
            // 
            this.pnlSelect.BackColorStyle = PnlBackColorEnum.None;
            this.pnlSelect.Controls.Add(this.btnRollBack);
            this.pnlSelect.Dock = DockStyle.Left;
            this.pnlSelect.Location = new Point(0, 1);
            this.pnlSelect.Margin = new Padding(0);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new Size(89, 32);
            this.pnlSelect.TabIndex = 1;
            // 
            // btnRollBack
            // 
            this.btnRollBack.ButtonStyleEx = FlatButtonStyleEx.Normal;
            this.btnRollBack.Font = new Font("Microsoft YaHei", 9F);
            this.btnRollBack.Location = new Point(8, 2);
            this.btnRollBack.Name = "btnRollBack";
            this.btnRollBack.Size = new Size(80, 28);
            this.btnRollBack.TabIndex = 0;
            this.btnRollBack.Text = "回溯";
            this.btnRollBack.Click += new EventHandler(this.btnRollBack_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = DockStyle.Top;
            this.oSeparateLabel1.Location = new Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new Size(640, 1);
            this.oSeparateLabel1.TabIndex = 4;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // gcDeal
            // 
            this.gcDeal.Dock = DockStyle.Fill;
            this.gcDeal.EmbeddedNavigator.Margin = new Padding(3, 5, 3, 5);
            this.gcDeal.IsDrawBottomLine = false;
            this.gcDeal.Location = new Point(0, 0);
            this.gcDeal.MainView = this.gvDeal;
            this.gcDeal.Margin = new Padding(0);
            this.gcDeal.Name = "gcDeal";
            this.gcDeal.Size = new Size(640, 348);
            this.gcDeal.TabIndex = 5;
            this.gcDeal.UseDisabledStatePainter = false;
            this.gcDeal.ViewCollection.AddRange(new BaseView[] {
            this.gvDeal});
            // 
            // gvDeal
            // 
            this.gvDeal.GridControl = this.gcDeal;
            this.gvDeal.GridViewName = "Bank_PrimaryInsDeal";
            this.gvDeal.Name = "gvDeal";
            this.gvDeal.RefreshDataAction = null;
            this.gvDeal.ImageCellCustomImage += new EventHandler<ImageCellCustomImageArgs>(this.gvDeal_ImageCellCustomImage);
            this.gvDeal.RowCellStyle += new RowCellStyleEventHandler(this.gvDeal_RowCellStyle);
            this.gvDeal.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gvDeal_CustomColumnDisplayText);
            // 
            // PrimaryInsDealPanel
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcDeal);
            this.Controls.Add(this.pnlBtn);
            this.Font = new Font("Microsoft YaHei", 9F);
            this.Margin = new Padding(3, 5, 3, 5);
            this.Name = "PrimaryInsDealPanel";
            this.Size = new Size(640, 381);
            this.pnlBtn.ResumeLayout(false);
            this.pnlState.ResumeLayout(false);
            this.pnlState.PerformLayout();
            this.pnlSelect.ResumeLayout(false);
            ((ISupportInitialize)(this.gcDeal)).EndInit();
            ((ISupportInitialize)(this.gvDeal)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
