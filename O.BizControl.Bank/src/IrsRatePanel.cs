/*
 * Shows interest rate swap records from a client cache in a grid, lets the user filter them by
 * settle status, and sends rate or rollback requests for selected rows to a presenter. OnLoad
 * creates the presenter and then an OCacheViewController that keeps the grid bound to the cache,
 * sorted by DealNo and without rows whose IrsContraStatus is '4'. Each cache refresh, filter
 * change or focus change recomputes whether the two buttons are enabled. A button click collects
 * the eligible DealNo values, asks for confirmation, and calls the presenter. The presenter
 * answers through the IIrsRatePanelView members, possibly from another thread, which is why they
 * marshal back to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.FixBizCommon;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;

namespace O.BizControl.Bank
{
    public class IrsRatePanel : OUserControl, IIrsRatePanelView
    {
        /// <summary>
        /// Owns the binding between the grid and the cache; GetCacheView replaces it and Close
        /// disposes it.
        /// </summary>
        OCacheViewController<IrsRateEntity, IOntheWayRateExchangeCache> _cacheView;

        /// <summary>
        /// Created in OnLoad, so the button handlers depend on OnLoad having run outside design
        /// mode.
        /// </summary>
        IIrsRateConfirmPrsenter localPresenter;

        /// <summary>
        /// Set by whichever button was clicked last, before any validation; IrsRateResult reads
        /// these flags later to choose the result window's title and Active text.
        /// </summary>
        bool btnRateClicked = false;
        bool btnRateCancelClicked = false;

        private IContainer components = null;
        private OGridControl gcIrsRate;
        private OGridView gvIrsRate;
        private OPanel pnlBottom;
        private OPanel pnlBtn;
        private OFlatButtonH28 btnCancel;
        private OFlatButtonH28 btnRate;
        private OPanel pnlSelect;
        private ORadioButton rbtSettled;
        private ORadioButton rbtUnsettle;
        private ORadioButton rbtAll;
        private OSeparateLabel oSeparateLabel2;

        public IrsRatePanel()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, no presenter or cache binding is created, because GContext services
            // are read only after this point.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // The presenter is created before the cache view, so it already exists by the time any
            // refresh can enable the buttons.
            localPresenter = new IrsRateConfirmPrsenter(this);

            gvIrsRate.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

            RunHandlerNow(RefreshView);

            GetCacheView();
        }


        private void RefreshView()
        {
            gvIrsRate.RefreshData();
        }


        private void GetCacheView()
        {
            // Disposes any earlier controller first, so a repeated call leaves only one controller
            // bound to gcIrsRate.
            if (_cacheView != null)
            {
                _cacheView.Dispose();
                _cacheView = null;
            }

            // Compares by DealNo alone; for DealNo 7 against 3 it returns Descending, for 3
            // against 7 Ascending, and equal numbers give Equal.
            SortFunc<IrsRateEntity> sortFunc = (IrsRateEntity paraIn, IrsRateEntity paraOut) =>
            {
                if (paraIn.DealNo > paraOut.DealNo)
                {
                    return SortResult.Descending;
                }
                else if (paraIn.DealNo < paraOut.DealNo)
                {
                    return SortResult.Ascending;
                }

                return SortResult.Equal;
            };


            // Each cache item passes through CacheFilter before it reaches the grid; the
            // radio-button filter is applied separately, in gvIrsRate_CustomRowFilter.
            _cacheView = new OCacheViewController<IrsRateEntity, IOntheWayRateExchangeCache>(gcIrsRate, GContext.Get<IClientCacheReader>().OntheWayRateExchange,
                paraIn => CacheFilter(paraIn.CacheItem),
                sortFunc,

                refreshLimit: 1000, pageLayout: false);

            // The handler is attached before CacheViewLoad, so no refresh raised by the load is
            // missed.
            _cacheView.CacheViewRefreshed += _cacheView_CacheViewRefreshed;
            _cacheView.CacheViewLoad();
        }

        void _cacheView_CacheViewRefreshed(object sender, CacheViewRefreshedArgs e)
        {
            // Reuses the focus handler, which ignores its arguments, to recompute button states
            // after the data has changed.
            gvIrsRate_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Keeps every item except those whose IrsContraStatus is '4'.
        /// </summary>
        private bool CacheFilter(IOntheWayRateExchangeCache cache)
        {
            if (cache.IrsContraStatus == '4')
            {
                return false;
            }

            return true;
        }

        private void btnRate_Click(object sender, EventArgs e)
        {
            btnRateClicked = true;
            btnRateCancelClicked = false;
            // Only rows the user has selected are considered, not the focused row.
            int[] rows = gvIrsRate.GetSelectedRows();
            if (rows == null || rows.Length == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ChoseOneIrsRateRecordFirst, true);
                return;
            }

            List<int> lst = new List<int>();
            List<IrsRateViewModel> view = new List<IrsRateViewModel>();

            foreach (int row in rows)
            {
                // Negative handles and the filter row hold no entity, so they are skipped.
                if (row < 0)
                {
                    continue;
                }

                if (gvIrsRate.IsFilterRow(row))
                {
                    continue;
                }
                if (gvIrsRate.GetRow(row) is IrsRateEntity)
                {
                    IrsRateEntity irsRate = gvIrsRate.GetRow(row) as IrsRateEntity;

                    // Rows with SettleStatus '1' are excluded; of the rest, only IrsContraStatus
                    // '0', '2' or '7' qualify. For example, a selection of three rows with
                    // statuses '0', '4' and '2' sends two DealNo values.
                    if (irsRate.SettleStatus == '1')
                    {
                        continue;
                    }
                    if (irsRate.IrsContraStatus == '0' || irsRate.IrsContraStatus == '2' || irsRate.IrsContraStatus == '7')
                    {
                        lst.Add(irsRate.DealNo);
                        view.Add(new IrsRateViewModel(irsRate));
                    }
                }
            }

            // If nothing qualified, a tip is shown and the presenter is not called.
            if (lst.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.RateRecordCannotRate, true);
                return;
            }

            using (ConfirmDialog<IrsRateViewModel> dialog = new ConfirmDialog<IrsRateViewModel>(view, Resources.确认兑息))
            {
                dialog.Active = Resources.兑息;
                dialog.Unit = Resources.条;
                dialog.Noun = Resources.利率互换在途记录;
                dialog.DialogRowCellStyle += confirmDialog_DialogRowCellStyle;
                if (dialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    // Disabling the button here blocks a second submission; it is enabled again
                    // only by SetBtnStatus.
                    btnRate.Enabled = false;
                    localPresenter.RateConfirm(lst);
                }
            }
        }

        private void confirmDialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnRateClicked = false;
            btnRateCancelClicked = true;
            int[] rows = gvIrsRate.GetSelectedRows();
            if (rows == null || rows.Length == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ChoseOneIrsRateRecordFirst, true);
                return;
            }

            List<int> lst = new List<int>();
            List<IrsRateViewModel> view = new List<IrsRateViewModel>();

            foreach (int row in rows)
            {
                if (row < 0)
                {
                    continue;
                }

                if (gvIrsRate.IsFilterRow(row))
                {
                    continue;
                }

                if (gvIrsRate.GetRow(row) is IrsRateEntity)
                {
                    IrsRateEntity irsRate = gvIrsRate.GetRow(row) as IrsRateEntity;
                    if (null != irsRate)
                    {
                        // A row qualifies when any of its cash flows has DeliverStatus '1' and a
                        // SettleDate on or before the value from GetBizDate(5); SettleStatus is
                        // not checked here.
                        if (irsRate.IrsCashFlowCaches.Exists(p => p.SettleDate <= GContext.Get<IAppSession>().BizDate.GetBizDate(5) && p.DeliverStatus == '1'))
                        {
                            lst.Add(irsRate.DealNo);
                            view.Add(new IrsRateViewModel(irsRate));
                        }
                    }
                }
            }

            if (lst.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.RateRecordCannotRollBack, true);
                return;
            }

            using (ConfirmDialog<IrsRateViewModel> dialog = new ConfirmDialog<IrsRateViewModel>(view, Resources.确认回溯))
            {
                dialog.Active = Resources.回溯;
                dialog.Unit = Resources.条;
                dialog.Noun = Resources.利率互换在途记录;
                dialog.DialogRowCellStyle += confirmDialog_DialogRowCellStyle;
                if (dialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    btnRate.Enabled = false;
                    localPresenter.RateRollBack(lst);
                }
            }
        }

        private void rbtFilter_click(object sender, EventArgs e)
        {
            // Refreshes the cache view and then the grid so that gvIrsRate_CustomRowFilter runs
            // again with the new radio state, then focuses a row if none is selected and
            // recomputes button states.
            _cacheView.RefreshViewNow();
            gvIrsRate.RefreshData();
            SelectRow();
            gvIrsRate_FocusedRowChanged(null, null);
        }

        private void gvIrsRate_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as an empty grid or the filter row, leave the buttons as they
            // are.
            if (gvIrsRate.FocusedRowHandle < 0)
            {
                return;
            }

            IrsRateEntity entity = gvIrsRate.GetFocusedRow() as IrsRateEntity;
            SetBtnStatus(entity);

        }

        private void gvIrsRate_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // The entity is read by list-source index, because the event gives a source row rather
            // than a view handle.
            IrsRateEntity entity = gvIrsRate.DataController.GetListSourceRow(e.ListSourceRow) as IrsRateEntity;

            // Returning without setting Handled leaves the decision to the grid's own filtering.
            if (entity == null) return;

            char[] value = null;
            // Maps the checked radio button to the SettleStatus values to show; if none is
            // checked, value stays null and GetVisible shows the row.
            if (rbtAll.Checked)
            {
                value = new char[] { '0', '1' };
            }
            else if (rbtSettled.Checked)
            {
                value = new char[] { '1' };
            }
            else if (rbtUnsettle.Checked)
            {
                value = new char[] { '0' };
            }

            e.Visible = GetVisible(entity, value);
            // Handled makes the grid use the Visible value set here instead of its own result.
            e.Handled = true;
        }

        private void gvIrsRate_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            IrsRateEntity irsRateEntity = gvIrsRate.GetRow(e.RowHandle) as IrsRateEntity;
            // Only the SettleStatusStr column is rewritten: '0' shows Resources.No and any other
            // status shows Resources.Yes.
            if (e.Column.FieldName == "SettleStatusStr")
            {
                if (irsRateEntity.SettleStatus == '0')
                {
                    e.DisplayText = Resources.No;
                }
                else
                {
                    e.DisplayText = Resources.Yes;
                }
            }
        }

        private void SelectRow()
        {
            // With no selection, focus moves to handle 0 so that the button states have a row to
            // work from.
            int[] rows = gvIrsRate.GetSelectedRows();
            if (rows == null || rows.Length == 0)
            {
                gvIrsRate.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// A null list shows every row; otherwise the row is shown only if its SettleStatus is in
        /// the list. For example, {'0'} hides a row whose status is '1'.
        /// </summary>
        private bool GetVisible(IrsRateEntity entity, char[] status)
        {
            if (status == null)
                return true;

            foreach (char a in status)
                if (entity.SettleStatus == a)
                    return true;

            return false;
        }

        private void SetBtnStatus(IrsRateEntity entity)
        {
            // Read once, so every check below compares against the same business date.
            int businessDate = GContext.Get<IAppSession>().BizDate.GetBizDate(5);

            int[] rows = gvIrsRate.GetSelectedRows();
            if (rows == null)
                return;

            // With zero or several selected rows, this branch only ever turns buttons on. Rate is
            // enabled if a row has an undelivered ('0') cash flow due by businessDate. Otherwise
            // Cancel is enabled if a delivered ('1') flow is due and was operated on businessDate.
            if (rows.Length != 1)
            {
                foreach (int row in rows)
                {
                    IrsRateEntity irsRate = gvIrsRate.GetRow(row) as IrsRateEntity;
                    if (irsRate == null)
                    {
                        continue;
                    }
                    if (irsRate.IrsCashFlowCaches.Exists(p => p.DeliverStatus == '0' && p.SettleDate <= businessDate))
                    {
                        btnRate.Enabled = true;
                    }
                    else if (irsRate.IrsCashFlowCaches.Exists(p => p.DeliverStatus == '1' && p.SettleDate <= businessDate && p.OperateDate == businessDate))
                    {
                        btnCancel.Enabled = true;
                    }
                }
            }
            else
            {
                // With exactly one selected row, the entity passed in (the focused row) decides
                // the buttons. Rate is enabled only when SettleStatus is '0', and Cancel only when
                // a delivered flow due by businessDate has OperateDate equal to businessDate.
                if (entity.SettleStatus == '0')
                {
                    btnRate.Enabled = true;
                    if (entity.IrsCashFlowCaches.Exists(p => p.SettleDate <= businessDate && p.DeliverStatus == '1' && p.OperateDate == businessDate))
                    {
                        btnCancel.Enabled = true;
                    }
                    else
                    {
                        btnCancel.Enabled = false;
                    }
                }
                else
                {
                    if (entity.IrsCashFlowCaches.Exists(p => p.SettleDate <= businessDate && p.DeliverStatus == '1' && p.OperateDate == businessDate))
                    {
                        btnCancel.Enabled = true;
                        btnRate.Enabled = false;
                    }
                    else
                    {
                        btnCancel.Enabled = false;
                        btnRate.Enabled = false;
                    }
                }
            }
        }

        #region IIrsRatePanelView 成员

        public void RefreshData()
        {
            gvIrsRate.RefreshData();
        }

        /// <summary>
        /// Disposes the cache controller; the field keeps its reference.
        /// </summary>
        public void Close()
        {
            if (_cacheView != null)
            {
                _cacheView.Dispose();
            }
        }

        public void FailHander(Exception ex)
        {
            // BeginInvoke posts the message to the UI thread without blocking the caller; the
            // disposal check is repeated there because the control can be disposed before the
            // posted call runs.
            if (IsDisposed || Disposing)
                return;

            BeginInvoke(new Action<Exception>(InnerFailHandle), ex);
        }

        private void InnerFailHandle(Exception ex)
        {
            if (IsDisposed || Disposing) return;
            OMsgBoxUtility.ShowException(FindForm(), ex, true);
        }

        public void IrsRateResult(List<IrsRateResult> result)
        {
            if (IsDisposed || Disposing)
                return;

            // Re-enters itself on the UI thread through a blocking Invoke, so the window below is
            // always created on the thread that owns the control.
            if (InvokeRequired)
            {
                Invoke(new Action<List<IrsRateResult>>(IrsRateResult), result);
                return;
            }

            // A null or empty result shows nothing.
            if (result == null || result.Count <= 0)
            {
                return;
            }

            // The title and Active text follow the flags set by the last button clicked.
            using (EntrustOrInsResult<IrsRateResult> errorWindow = new EntrustOrInsResult<IrsRateResult>(result, btnRateClicked ? Resources.ApplyIrsRate : Resources.ApplyIrsRateRecall, false))
            {
                if (btnRateClicked)
                {
                    errorWindow.Active = Resources.兑息确认;
                }
                else if (btnRateCancelClicked)
                {
                    errorWindow.Active = Resources.兑息回溯;
                }
                errorWindow.Noun = Resources.兑息记录;
                errorWindow.Unit = Resources.条;
                errorWindow.ShowDialog(this.FindForm());
            }
        }

        #endregion

        #region IDisposable 成员

        protected override void Dispose(bool disposing)
        {
            // Only components owned through the components container are disposed here before the
            // base class disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Builds the layout. The grid fills the area above a 34-pixel bottom panel, which holds
        /// the two buttons on the left and the three settle-status radio buttons next to them; all
        /// three radio buttons share rbtFilter_click.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcIrsRate = new OGridControl();
            this.gvIrsRate = new OGridView();
            this.pnlBottom = new OPanel();
            this.pnlSelect = new OPanel();
            this.rbtSettled = new ORadioButton();
            this.rbtUnsettle = new ORadioButton();
            this.rbtAll = new ORadioButton();
            this.pnlBtn = new OPanel();
            this.btnCancel = new OFlatButtonH28();
            this.btnRate = new OFlatButtonH28();
            this.oSeparateLabel2 = new OSeparateLabel();
            ((ISupportInitialize)(this.gcIrsRate)).BeginInit();
            ((ISupportInitialize)(this.gvIrsRate)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlSelect.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcIrsRate
            // 
            this.gcIrsRate.Dock = DockStyle.Fill;
            this.gcIrsRate.Location = new Point(0, 0);
            this.gcIrsRate.MainView = this.gvIrsRate;
            this.gcIrsRate.Name = "gcIrsRate";
            this.gcIrsRate.Size = new Size(837, 434);
            this.gcIrsRate.TabIndex = 0;
            this.gcIrsRate.UseDisabledStatePainter = false;
            this.gcIrsRate.ViewCollection.AddRange(new BaseView[] {
            this.gvIrsRate});
            // 
            // gvIrsRate
            // 
            this.gvIrsRate.GridControl = this.gcIrsRate;
            this.gvIrsRate.IsCustomSort = false;
            this.gvIrsRate.Name = "gvIrsRate";
            this.gvIrsRate.OFindControlView = null;
            this.gvIrsRate.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gvIrsRate.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.gvIrsRate.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            this.gvIrsRate.RefreshDataAction = null;
            this.gvIrsRate.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvIrsRate_FocusedRowChanged);
            this.gvIrsRate.CustomRowFilter += new RowFilterEventHandler(this.gvIrsRate_CustomRowFilter);
            this.gvIrsRate.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gvIrsRate_CustomColumnDisplayText);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColorStyle = (PnlBackColorEnum)3;
            this.pnlBottom.Controls.Add(this.pnlSelect);
            this.pnlBottom.Controls.Add(this.pnlBtn);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 434);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(837, 34);
            this.pnlBottom.TabIndex = 1;
            // 
            // pnlSelect
            // 
            this.pnlSelect.BackColorStyle = (PnlBackColorEnum)3;
            this.pnlSelect.Controls.Add(this.oSeparateLabel2);
            this.pnlSelect.Controls.Add(this.rbtSettled);
            this.pnlSelect.Controls.Add(this.rbtUnsettle);
            this.pnlSelect.Controls.Add(this.rbtAll);
            this.pnlSelect.Dock = DockStyle.Left;
            this.pnlSelect.Location = new Point(182, 0);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new Size(256, 34);
            this.pnlSelect.TabIndex = 1;
            // 
            // rbtSettled
            // 
            this.rbtSettled.AutoSize = false;
            this.rbtSettled.BackColor = Color.Transparent;
            this.rbtSettled.Checked = true;
            this.rbtSettled.Font = new Font("宋体", 9F);
            this.rbtSettled.Location = new Point(155, 0);
            this.rbtSettled.Name = "rbtSettled";
            this.rbtSettled.Padding = new Padding(10, 0, 0, 0);
            this.rbtSettled.RadioStyle = (ORadioButtonStyle)3;
            this.rbtSettled.Size = new Size(80, 34);
            this.rbtSettled.TabIndex = 3;
            this.rbtSettled.TabStop = true;
            this.rbtSettled.Text = Resources.Yes;
            this.rbtSettled.UseVisualStyleBackColor = false;
            this.rbtSettled.Click += new EventHandler(this.rbtFilter_click);
            // 
            // rbtUnsettle
            // 
            this.rbtUnsettle.AutoSize = false;
            this.rbtUnsettle.BackColor = Color.Transparent;
            this.rbtUnsettle.Checked = true;
            this.rbtUnsettle.Font = new Font("宋体", 9F);
            this.rbtUnsettle.Location = new Point(70, 0);
            this.rbtUnsettle.Name = "rbtUnsettle";
            this.rbtUnsettle.Padding = new Padding(10, 0, 0, 0);
            this.rbtUnsettle.RadioStyle = (ORadioButtonStyle)3;
            this.rbtUnsettle.Size = new Size(76, 34);
            this.rbtUnsettle.TabIndex = 2;
            this.rbtUnsettle.TabStop = true;
            this.rbtUnsettle.Text = Resources.No;
            this.rbtUnsettle.UseVisualStyleBackColor = false;
            this.rbtUnsettle.Click += new EventHandler(this.rbtFilter_click);
            // 
            // rbtAll
            // 
            this.rbtAll.AutoSize = false;
            this.rbtAll.BackColor = Color.Transparent;
            this.rbtAll.Checked = true;
            this.rbtAll.Font = new Font("宋体", 9F);
            this.rbtAll.Location = new Point(0, 0);
            this.rbtAll.Name = "rbtAll";
            this.rbtAll.Padding = new Padding(10, 0, 0, 0);
            this.rbtAll.RadioStyle = (ORadioButtonStyle)3;
            this.rbtAll.Size = new Size(65, 34);
            this.rbtAll.TabIndex = 1;
            this.rbtAll.TabStop = true;
            this.rbtAll.Text = "全部";
            this.rbtAll.UseVisualStyleBackColor = false;
            this.rbtAll.Click += new EventHandler(this.rbtFilter_click);
            // 
            // pnlBtn
            // 
            this.pnlBtn.BackColorStyle = (PnlBackColorEnum)3;
            this.pnlBtn.Controls.Add(this.btnCancel);
            this.pnlBtn.Controls.Add(this.btnRate);
            this.pnlBtn.Dock = DockStyle.Left;
            this.pnlBtn.Location = new Point(0, 0);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new Size(182, 34);
            this.pnlBtn.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.EButtonType = (EButtonTypeH28)1;
            this.btnCancel.Location = new Point(94, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "回溯";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnRate
            // 
            this.btnRate.EButtonType = (EButtonTypeH28)1;
            this.btnRate.Location = new Point(12, 3);
            this.btnRate.Name = "btnRate";
            this.btnRate.Size = new Size(76, 28);
            this.btnRate.TabIndex = 8;
            this.btnRate.Text = "兑息";
            this.btnRate.Click += new EventHandler(this.btnRate_Click);
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Location = new Point(0, 0);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateDirection = (SeparateDirection)0;
            this.oSeparateLabel2.Size = new Size(1, 34);
            this.oSeparateLabel2.TabIndex = 6;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // IrsRatePanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcIrsRate);
            this.Controls.Add(this.pnlBottom);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IrsRatePanel";
            this.Size = new Size(837, 468);
            ((ISupportInitialize)(this.gcIrsRate)).EndInit();
            ((ISupportInitialize)(this.gvIrsRate)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlSelect.ResumeLayout(false);
            this.pnlBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
