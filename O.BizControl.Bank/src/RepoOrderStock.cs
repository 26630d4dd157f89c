/*
 * Shows pledged bonds for a repo order in a DevExpress grid and reports the total deal balance of
 * the ticked rows to the host form. The control runs in one of two modes, chosen by IsConfirm when
 * it loads. Preview mode binds the grid to _sourceList of RepoPreviewEntity, and confirmation mode
 * binds it to repoConfirmPreList of RepoConfirmPreEntity. Delete, clear and cell edits act on the
 * bound list. After each change SetBalance refreshes the grid and raises PosAmountChange or
 * PosAmountConfirm with the dealSum field, which both the custom footer summary and
 * CalculateDealSum write. SetOrderStock fills the confirmation list from the pledged bond cache
 * for one contract.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using O.BizControl.Bank.Properties;
using O.Common.Public;
using O.Common.GlobalContext;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;

using O.Common.LogicService;
using O.Common.LogicServiceFIX;

namespace O.BizControl.Bank
{
    [ToolboxItem(true)]
    public class RepoOrderStock : OUserControl
    {
        /// <summary>
        /// args carries dealSum at the moment of the change, and the list is the control's own live
        /// list object, not a copy.
        /// </summary>
        public delegate void PosAmountChangeHandler(Object sender, double args, List<RepoPreviewEntity> repoPreviewList);
        public delegate void PosAmountConfirmHandler(Object sender, double args, List<RepoConfirmPreEntity> repoConfirmList);
        List<RepoPreviewEntity> _sourceList = new List<RepoPreviewEntity>();
        List<IPledgedBondInsCache> IPBondInslist = new List<IPledgedBondInsCache>();
        List<RepoConfirmPreEntity> repoConfirmPreList = new List<RepoConfirmPreEntity>();

        private System.ComponentModel.IContainer components = null;
        private OGridControl gcPreview;
        private OGridView gvPreview;
        private OContextMenuStrip cmsDelete;
        private ToolStripMenuItem deleteMenuTool;
        private ToolStripMenuItem clearMenuItem;

        /// <summary>
        /// Read in OnLoad to choose the bound list and in every handler to choose the entity type.
        /// Set it before the control loads, because changing it later leaves the grid bound to the
        /// other list.
        /// </summary>
        [Category("业务控件扩展属性"), DefaultValue(false), Description("是否成交确认界面")]
        public bool IsConfirm
        { get; set; }
        public List<RepoPreviewEntity> SourceList
        {
            get { return _sourceList; }
        }

        public List<RepoConfirmPreEntity> RepoConfirmPreEntityList
        {
            get { return repoConfirmPreList; }
        }

        public RepoOrderStock()
        {
            InitializeComponent();
            if (FormHelper.IsDesignMode()) return;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode()) return;
            // The data source is chosen only here, once per load.
            if (IsConfirm)
                gcPreview.DataSource = repoConfirmPreList;
            else
                gcPreview.DataSource = _sourceList;
            gvPreview.RefreshData();
            // Summaries are configured after binding and look up the columns by field name, so
            // Selected, PositionAmount and DealBalance must exist in the view.
            SetSumColumns();
        }

        /// <summary>
        /// 汇总列值
        /// </summary>
        private void SetSumColumns()
        {
            // Selected has a custom summary with no Tag, so the summary handler sees tag 0 and
            // never sets its total, and the footer shows just the label. Tags 1 and 2 tell
            // gvPreview_CustomSummaryCalculate which running sum a column feeds.
            gvPreview.Columns["Selected"].SummaryItem.SummaryType = SummaryItemType.Custom;
            gvPreview.Columns["Selected"].SummaryItem.DisplayFormat = "合计:";
            gvPreview.Columns["PositionAmount"].SummaryItem.SummaryType = SummaryItemType.Custom;
            gvPreview.Columns["PositionAmount"].SummaryItem.Tag = 1;
            gvPreview.Columns["PositionAmount"].SummaryItem.DisplayFormat = "{0:n2}";
            gvPreview.Columns["DealBalance"].SummaryItem.Tag = 2;
            gvPreview.Columns["DealBalance"].SummaryItem.SummaryType = SummaryItemType.Custom;
            gvPreview.Columns["DealBalance"].SummaryItem.DisplayFormat = "{0:n2}";
        }

        /// <summary>
        /// 转换成预览实体
        /// </summary>
        private void ConvertConfirmPreEntities()
        {
            // Each cached instrument is appended, and SetBalance runs once after the whole batch.
            foreach (IPledgedBondInsCache item in IPBondInslist)
            {
                this.AddPrentity(item);
            }
            SetBalance();
        }

        private void AddPrentity(IPledgedBondInsCache item)
        {
            RepoConfirmPreEntity confirmPreEntity = new RepoConfirmPreEntity();
            confirmPreEntity.FundId = item.FundId;
            confirmPreEntity.ComboId = item.CombiId;
            confirmPreEntity.AssetId = item.AssetId;
            // The cache amount is divided by 100; for example, a MortgageAmount of 5000 becomes a
            // PositionAmount of 50.
            confirmPreEntity.PositionAmount = item.MortgageAmount / 100.00;     //质押数量
            confirmPreEntity.Rate = item.MortgageRatio;                         //折扣率
            confirmPreEntity.StockCode = item.ReportCode;
            // The stock cache is looked up by (report code, market) and the bond cache below by
            // (market, report code).
            confirmPreEntity.StockName = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(item.ReportCode, item.MarketNo, false).StockName;
            confirmPreEntity.OverDays = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().BondQuery.GetPK(item.MarketNo, item.ReportCode, false).MaturityDate;
            // Remaining days run from the natural-calendar business date to the bond's maturity
            // date.
            confirmPreEntity.RemainDays = ConvertHelper.GetDiffBetween(GContext.Get<IAppSession>().BizDate.GetBizDate(BizDateType.NaturalDate), confirmPreEntity.OverDays);    //剩余天数
            confirmPreEntity.MarketNo = item.MarketNo;
            // Always appended to the confirmation list, whatever IsConfirm is.
            this.repoConfirmPreList.Add(confirmPreEntity);
        }

        /// <summary>
        /// The grid is refreshed before the event is raised. The handler receives whatever dealSum
        /// holds at that moment together with the list for the current mode. Nothing is raised when
        /// no handler is attached.
        /// </summary>
        private void SetBalance()
        {
            gvPreview.RefreshData();
            if (IsConfirm)
            {
                if (_posAmountConfirm != null)
                {
                    _posAmountConfirm(this, dealSum, repoConfirmPreList);
                }
            }
            else
            {
                if (_posAmountChange != null)
                {
                    _posAmountChange(this, dealSum, _sourceList);
                }
            }
        }
        /// <summary>
        /// Sums DealBalance over every entity in the active list without checking Selected. The
        /// footer summary, by contrast, counts only ticked rows.
        /// </summary>
        private double CalculateDealSum()
        {
            double balance = 0;
            if (IsConfirm)
            {
                foreach (RepoConfirmPreEntity entity in repoConfirmPreList)
                {
                    balance += entity.DealBalance;
                }
            }
            else
            {
                foreach (RepoPreviewEntity entity in _sourceList)
                {
                    balance += entity.DealBalance;
                }
            }
            return balance;
        }
        /// <summary>
        ///     加入质押实体
        /// </summary>
        /// <param name="entity"></param>
        public void AddMortgageStock(RepoPreviewEntity entity)
        {
            // Goes into the preview list in either mode; the grid shows it only when preview mode
            // is bound.
            _sourceList.Add(entity);
            SetBalance();
        }

        public void AddMortgageConfirmStock(RepoConfirmPreEntity entity)
        {
            repoConfirmPreList.Add(entity);
            SetBalance();
        }
        /// <summary>
        ///     重设
        /// </summary>
        public void ResetPanel()
        {
            // Only the list for the current mode is emptied.
            if (IsConfirm)
                repoConfirmPreList.Clear();
            else
                _sourceList.Clear();
            SetBalance();
        }

        /// <summary>
        ///  添加查找合约的质押券
        /// </summary>
        /// <param name="insId"></param>
        public void SetOrderStock(int insId)
        {
            try
            {
                // Blocks until the pledged bond cache is loaded. Any failure is rethrown as
                // OException with the original as the inner exception, so nothing below runs
                // against an unloaded cache.
                GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().PledgedBondIns.WaitForInit(false);
            }
            catch (Exception err)
            {
                throw new OException("PledgedBondInsCache未初始化完成", err, true);
            }
            // Keeps only the instruments of the given contract. Conversion appends them, so
            // entities from earlier calls stay unless ResetPanel clears the list first.
            IPBondInslist = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().PledgedBondIns.GetAll().FindAll(p => p.InsId == insId);
            ConvertConfirmPreEntities();
        }


        /// <summary>
        /// Private backing events. The public events below only forward add and remove, while
        /// SetBalance invokes these fields directly.
        /// </summary>
        private event PosAmountChangeHandler _posAmountChange;
        public event PosAmountChangeHandler PosAmountChange
        {
            add { _posAmountChange += value; }
            remove { _posAmountChange -= value; }
        }
        private event PosAmountConfirmHandler _posAmountConfirm;
        public event PosAmountConfirmHandler PosAmountConfirm
        {
            add { _posAmountConfirm += value; }
            remove { _posAmountConfirm -= value; }
        }

        #region 表格事件
        private void gvPreview_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            object o;
            if (IsConfirm)
                o = gvPreview.GetFocusedRow() as RepoConfirmPreEntity;
            else
                o = gvPreview.GetFocusedRow() as RepoPreviewEntity;
            // The focused row must match the entity type for the current mode; otherwise the edit
            // is ignored.
            if (null == o) return;
            switch (e.Column.FieldName)
            {
                // Only the two quantity columns lead to SetBalance, so edits in other columns
                // raise no event.
                case "PositionAmount":
                case "Position":
                    SetBalance();
                    break;
            }
        }
        private void gvPreview_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Selected")
            {
                if (IsConfirm)
                {
                    RepoConfirmPreEntity rpEntity = gvPreview.GetRow(e.RowHandle) as RepoConfirmPreEntity;
                    if (null == rpEntity)
                        return;
                    // The tick is flipped on the entity while the value is still changing, so the
                    // row already holds the new state when the totals are computed below.
                    rpEntity.Selected = !rpEntity.Selected;
                }
                else
                {
                    RepoPreviewEntity rpEntity = gvPreview.GetRow(e.RowHandle) as RepoPreviewEntity;
                    if (null == rpEntity)
                        return;
                    rpEntity.Selected = !rpEntity.Selected;
                }
                dealSum = CalculateDealSum();
                SetBalance();
            }
        }

        /// <summary>
        /// Running totals shared by the summary handler and the events. dealSum is also overwritten
        /// by CalculateDealSum and is the value SetBalance passes on.
        /// </summary>
        private double posSum = 0, dealSum = 0;

        private void gvPreview_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Convert.ToInt32 turns a missing Tag into 0, which falls to the default cases below.
            int tag = System.Convert.ToInt32((e.Item as GridSummaryItem).Tag);
            OGridView view = sender as OGridView;
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                // Both sums restart on every summary pass, so the totals never carry over between
                // refreshes.
                posSum = 0;
                dealSum = 0;
            }
            if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                // Every row's Selected cell must hold a bool. Only ticked rows add to the sums;
                // for example, rows with DealBalance 100 (ticked) and 50 (unticked) leave dealSum
                // at 100.
                bool selected = (bool)view.GetRowCellValue(e.RowHandle, "Selected");
                switch (tag)
                {
                    case 1:
                        if (selected)
                            posSum += Convert.ToDouble(e.FieldValue);
                        break;
                    case 2:
                        if (selected)
                            dealSum += Convert.ToDouble(e.FieldValue);
                        break;
                    default: break;
                }
            }
            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                switch (tag)
                {
                    case 1:
                        // The accumulated sum becomes the footer value, formatted by the {0:n2}
                        // set in SetSumColumns.
                        e.TotalValue = posSum;
                        break;
                    case 2:
                        e.TotalValue = dealSum;
                        break;
                    default: break;
                }
            }
        }
        private void gvPreview_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Rows that are not of the current mode's entity type keep the column's default
            // editor.
            if (IsConfirm)
            {
                RepoConfirmPreEntity rpEntity = gvPreview.GetRow(e.RowHandle) as RepoConfirmPreEntity;
                if (null == rpEntity)
                    return;
            }
            else
            {
                RepoPreviewEntity rpEntity = gvPreview.GetRow(e.RowHandle) as RepoPreviewEntity;
                if (null == rpEntity)
                    return;
            }
            switch (e.Column.FieldName)
            {
                case "Position":
                    // A new editor is built on every call. Position takes whole quantities from 0
                    // to 99,999,999, shown with thousands separators.
                    ORepositoryItemSpinEdit mItemPosition = new ORepositoryItemSpinEdit();
                    mItemPosition.EditMask = "##,##0";
                    mItemPosition.MaxValue = Decimal.Parse("99999999");
                    mItemPosition.MinValue = Decimal.Parse("0");
                    mItemPosition.Increment = Decimal.Parse("0.0001");
                    mItemPosition.EditFormat.FormatType = FormatType.Numeric;
                    e.RepositoryItem = mItemPosition;
                    break;
                case "PositionAmount":
                    // PositionAmount takes values from 0 to 100 with two decimals, stepping by
                    // 0.01.
                    ORepositoryItemSpinEdit mItemPositionAmount = new ORepositoryItemSpinEdit();
                    mItemPositionAmount.EditMask = "##,##0.00";
                    mItemPositionAmount.MaxValue = Decimal.Parse("100");
                    mItemPositionAmount.MinValue = Decimal.Parse("0");
                    mItemPositionAmount.Increment = Decimal.Parse("0.01");
                    mItemPositionAmount.EditFormat.FormatType = FormatType.Numeric;
                    e.RepositoryItem = mItemPositionAmount;
                    break;
                default: break;
            }
        }
        #endregion

        private void deleteMenuItem_Click(Object sender, EventArgs e)
        {
            // When the grid has no rows, a tip is shown instead of deleting.
            if (0 == gvPreview.DataRowCount)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.NotAddAnyPledgeStock, true);
                return;
            }
            // MultiSelect is off in the view, so the first selected row is the single row the user
            // picked.
            int row = gvPreview.GetSelectedRows()[0];
            if (IsConfirm)
            {
                RepoConfirmPreEntity rcpEntity = gvPreview.GetRow(row) as RepoConfirmPreEntity;
                repoConfirmPreList.Remove(rcpEntity);
            }
            else
            {
                RepoPreviewEntity rpEntity = gvPreview.GetRow(row) as RepoPreviewEntity;
                _sourceList.Remove(rpEntity);
            }
            // The summary is recomputed and the host is notified of the new total after the
            // removal.
            SetBalance();
        }

        private void clearMenuItem_Click(Object sender, EventArgs e)
        {
            // Uses the same empty-grid guard as delete before clearing the active list.
            if (0 == gvPreview.DataRowCount)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.NotAddAnyPledgeStock, true);
                return;
            }
            ResetPanel();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the grid fills the control, the footer is shown so the custom summaries
        /// appear, MultiSelect is off, the four grid handlers are wired, and the delete and clear
        /// menu is attached to the whole control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcPreview = new OGridControl();
            this.gvPreview = new OGridView();
            this.cmsDelete = new OContextMenuStrip(this.components);
            this.deleteMenuTool = new ToolStripMenuItem();
            this.clearMenuItem = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreview)).BeginInit();
            this.cmsDelete.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcPreview
            // 
            this.gcPreview.Dock = DockStyle.Fill;
            this.gcPreview.IsDrawBottomLine = false;
            this.gcPreview.Location = new System.Drawing.Point(0, 0);
            this.gcPreview.MainView = this.gvPreview;
            this.gcPreview.Name = "gcPreview";
            this.gcPreview.Size = new System.Drawing.Size(560, 246);
            this.gcPreview.TabIndex = 0;
            this.gcPreview.UseDisabledStatePainter = false;
            this.gcPreview.ViewCollection.AddRange(new BaseView[] { this.gvPreview });
            // 
            // gvPreview
            // 
            this.gvPreview.GridControl = this.gcPreview;
            this.gvPreview.Name = "gvPreview";
            this.gvPreview.OptionsMenu.ShowAddNewSummaryItem = DefaultBoolean.True;
            this.gvPreview.OptionsSelection.MultiSelect = false;
            this.gvPreview.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            this.gvPreview.OptionsView.ShowFooter = true;
            this.gvPreview.RefreshDataAction = null;
            this.gvPreview.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.gvPreview_CustomRowCellEdit);
            this.gvPreview.CustomSummaryCalculate += new CustomSummaryEventHandler(this.gvPreview_CustomSummaryCalculate);
            this.gvPreview.CellValueChanged += new CellValueChangedEventHandler(this.gvPreview_CellValueChanged);
            this.gvPreview.CellValueChanging += new CellValueChangedEventHandler(this.gvPreview_CellValueChanging);
            // 
            // cmsDelete
            // 
            this.cmsDelete.DropShadowEnabled = false;
            this.cmsDelete.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsDelete.Items.AddRange(new ToolStripItem[] {
            this.deleteMenuTool,
            this.clearMenuItem});
            this.cmsDelete.Name = "cmsDelete";
            this.cmsDelete.Size = new System.Drawing.Size(99, 48);
            // 
            // deleteMenuTool
            // 
            this.deleteMenuTool.Name = "deleteMenuTool";
            this.deleteMenuTool.Size = new System.Drawing.Size(98, 22);
            this.deleteMenuTool.Text = "删除";
            this.deleteMenuTool.Click += new EventHandler(this.deleteMenuItem_Click);
            // 
            // clearMenuItem
            // 
            this.clearMenuItem.Name = "clearMenuItem";
            this.clearMenuItem.Size = new System.Drawing.Size(98, 22);
            this.clearMenuItem.Text = "清空";
            this.clearMenuItem.Click += new EventHandler(this.clearMenuItem_Click);
            // 
            // RepoOrderStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmsDelete;
            this.Controls.Add(this.gcPreview);
            this.Name = "RepoOrderStock";
            this.Size = new System.Drawing.Size(560, 246);
            ((System.ComponentModel.ISupportInitialize)(this.gcPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreview)).EndInit();
            this.cmsDelete.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
