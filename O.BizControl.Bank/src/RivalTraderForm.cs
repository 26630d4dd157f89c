/*
 * Shows the contact people cached for one counterparty code in a grid, lets the user add, modify
 * or delete them, and reports the chosen contact's id to the caller. On load, GetDataSource is
 * registered with the base form's auto-run handler. It filters the client cache by counterparty
 * code and builds rows, then refills the bound list through the async manager. Add, modify and
 * delete go to BankCommonPresenter. As IBankBaseView, the form later receives AsyncDone or
 * FailHandle, which switch to the UI thread and clear the pending flag. That flag disables every
 * button and blocks closing while a presenter call is running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.BizControl.Bank.Properties;
using O.Common.GlobalContext;
using O.Common.Thread;
using O.Common.Public;
namespace O.BizControl.Bank
{
    public class RivalTraderForm : FlatForm, IBankBaseView
    {
        /// <summary>
        /// Routes background exceptions to Exceptions. It stays null when the form is built in
        /// design mode.
        /// </summary>
        private AsyncManager _asyncManager;
        private readonly string _rivalCode;
        /// <summary>
        /// Set by OK or a row double-click, and -1 when OK is pressed with no row. The caller reads
        /// it through GetLinkManId after the dialog closes.
        /// </summary>
        private int _linkManId;
        /// <summary>
        /// Taken from BankCommonFunc.GetRivalId and copied into every record sent to the edit form,
        /// so new and modified contacts carry the form's counterparty, not the row's.
        /// </summary>
        private int _rivalId;
        /// <summary>
        /// True while no presenter call is pending. A button handler sets it false before its work,
        /// and it returns to true on cancel, AsyncDone or FailHandle. RivalTraderForm_FormClosing
        /// reads it to refuse closing.
        /// </summary>
        private bool aysncComplelete;
        private BankCommonPresenter presenter;

        /// <summary>
        /// The same list instance stays bound to the grid. GetDataSource clears and refills it
        /// rather than replacing it.
        /// </summary>
        private List<RivalTraderEntity> datasource;

        private System.ComponentModel.IContainer components;
        private OPanel pnlTop;
        private OFlatButtonH30 btnNew;
        private OFlatButtonH30 btnModify;
        private OFlatButtonH30 btnDelete;
        private OPanel oPanel1;
        private OSeparateLabel oSeparateLabel1;
        private OGridControl gcRival;
        private OGridView gvRival;
        private OFlatButton btnCancel;
        private OFlatButton btnOK;

        public RivalTraderForm(string tradeRivalCode)
        {
            this.aysncComplelete = true;
            this.datasource = new List<RivalTraderEntity>();
            this.InitializeComponent();
            // In design mode the constructor returns early, so the async manager, presenter,
            // counterparty id and the readonly code are never set.
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            this._asyncManager = new AsyncManager(delegate(Exception p)
            {
                this.Exceptions(p);
            });
            this.presenter = new BankCommonPresenter(this);
            this._rivalId = BankCommonFunc.GetRivalId(tradeRivalCode);
            this._rivalCode = tradeRivalCode;
        }

        /// <summary>
        /// Ignored once the form is disposing. Off the UI thread it re-posts itself with
        /// BeginInvoke so the message box is shown on the UI thread.
        /// </summary>
        private void Exceptions(Exception ex)
        {
            if (base.Disposing || base.IsDisposed)
            {
                return;
            }
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new Action<Exception>(this.Exceptions), new object[]
				{
					ex
				});
                return;
            }
            OMsgBoxUtility.ShowException(base.FindForm(), ex, true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            base.RegisterVisibleAutoRunHandler(new Action(this.GetDataSource), 1000, false);
        }

        private void GetDataSource()
        {
            // The cache read and row building happen here, before CallView. Only the swap of the
            // bound list and the grid refresh are passed to CallView.
            List<ITradeRivalLinkmanCache> list = GContext.Get<IClientCacheReader>().TradeRivalLinkman.FindAll((ITradeRivalLinkmanCache p) => p.RivalCode == this._rivalCode);
            List<RivalTraderEntity> rows = new List<RivalTraderEntity>();
            foreach (ITradeRivalLinkmanCache current in list)
            {
                RivalTraderEntity item = new RivalTraderEntity(current);
                rows.Add(item);
            }
            this._asyncManager.CallView(new Action(() =>
            {
                this.datasource.Clear();
                this.datasource.AddRange(rows);
                this.SetDataSource();
            }));
        }

        private void SetDataSource()
        {
            this.gcRival.DataSource = this.datasource;
            this.gcRival.RefreshDataSource();
        }

        /// <summary>
        /// Only repaints the rows already in the list. It does not reread the cache, which only
        /// GetDataSource does.
        /// </summary>
        public void RefreshView()
        {
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new Action(this.RefreshView));
                return;
            }
            this.gvRival.RefreshData();
        }

        /// <summary>
        /// Same predicate as the lambda in GetDataSource.
        /// </summary>
        private bool CacheFilter(ITradeRivalLinkmanCache item)
        {
            return item.RivalCode == this._rivalCode;
        }

        public int GetLinkManId()
        {
            return this._linkManId;
        }

        /// <summary>
        /// Toggles all five buttons together, including OK and Cancel, so the dialog can't return
        /// while an edit is in flight.
        /// </summary>
        private void SetBtnStatus(bool aysncComplelete)
        {
            this.btnOK.Enabled = aysncComplelete;
            this.btnCancel.Enabled = aysncComplelete;
            this.btnNew.Enabled = aysncComplelete;
            this.btnModify.Enabled = aysncComplelete;
            this.btnDelete.Enabled = aysncComplelete;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Buttons go off before the modal edit form opens. The cancel branch below turns them
            // back on; otherwise they wait for the presenter to call back.
            this.aysncComplelete = false;
            this.SetBtnStatus(this.aysncComplelete);
            LinkInfoRecord linkInfoRecord = new LinkInfoRecord();
            linkInfoRecord.RivalId = this._rivalId;
            linkInfoRecord.RivalCode = this._rivalCode;
            RivalTraderEditForm rivalTraderEditForm = new RivalTraderEditForm(linkInfoRecord, EditMode.NewMode);
            if (rivalTraderEditForm.ShowDialog(this) == DialogResult.OK)
            {
                linkInfoRecord = rivalTraderEditForm.LinkInfo;
                // The buttons stay disabled here until AsyncDone or FailHandle runs.
                this.presenter.AsyncAddRivalTrader(this, linkInfoRecord);
            }
            else
            {
                this.aysncComplelete = true;
                this.SetBtnStatus(this.aysncComplelete);
            }
            // Disposed on both branches, after its LinkInfo has been read.
            rivalTraderEditForm.Dispose();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example when the grid is empty.
            if (this.gvRival.FocusedRowHandle < 0)
            {
                return;
            }
            RivalTraderEntity rivalTraderEntity = this.gvRival.GetRow(this.gvRival.FocusedRowHandle) as RivalTraderEntity;
            if (rivalTraderEntity != null)
            {
                LinkInfoRecord linkInfoRecord = new LinkInfoRecord();
                linkInfoRecord.RivalId = this._rivalId;
                linkInfoRecord.ContactId = rivalTraderEntity.ContactId;
                linkInfoRecord.RivalCode = rivalTraderEntity.RivalCode;
                linkInfoRecord.LinkManName = rivalTraderEntity.LinkManName;
                linkInfoRecord.Address = rivalTraderEntity.Address;
                linkInfoRecord.Phone = rivalTraderEntity.Phone;
                linkInfoRecord.Email = rivalTraderEntity.Email;
                linkInfoRecord.FaxNo = rivalTraderEntity.FaxNo;
                this.aysncComplelete = false;
                this.SetBtnStatus(this.aysncComplelete);
                RivalTraderEditForm rivalTraderEditForm = new RivalTraderEditForm(linkInfoRecord, EditMode.ModifyMode);
                if (rivalTraderEditForm.ShowDialog(this) == DialogResult.OK)
                {
                    linkInfoRecord = rivalTraderEditForm.LinkInfo;
                    this.presenter.AsyncModifyRivalTrader(this, linkInfoRecord);
                }
                else
                {
                    this.aysncComplelete = true;
                    this.SetBtnStatus(this.aysncComplelete);
                }
                rivalTraderEditForm.Dispose();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.gvRival.FocusedRowHandle < 0)
            {
                return;
            }
            RivalTraderEntity rivalTraderEntity = this.gvRival.GetRow(this.gvRival.FocusedRowHandle) as RivalTraderEntity;
            if (rivalTraderEntity != null)
            {
                // Declining returns before the flag is cleared, so the buttons never change state.
                bool confirmed = OMsgBoxUtility.ShowConfirmYesNo(base.FindForm(), Resources.ConfirmDeleteLinkMan, FocusedMessageBoxButton.Cancel, true, null, false, 0);
                if (!confirmed)
                {
                    return;
                }
                this.aysncComplelete = false;
                this.SetBtnStatus(this.aysncComplelete);
                this.presenter.AsyncDeleteRivalTrader(this, rivalTraderEntity);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // There is no handle check here. When the cast yields null, for example with an empty
            // grid, -1 is stored as the chosen id.
            RivalTraderEntity rivalTraderEntity = this.gvRival.GetRow(this.gvRival.FocusedRowHandle) as RivalTraderEntity;
            if (rivalTraderEntity != null)
            {
                this._linkManId = rivalTraderEntity.ContactId;
            }
            else
            {
                this._linkManId = -1;
            }
            base.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void gcRival_DoubleClick(object sender, EventArgs e)
        {
            // The hit test keeps double-clicks on headers or empty grid space from closing the
            // dialog.
            Point p = this.gvRival.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = this.gvRival.CalcHitInfo(p);
            if (!gridHitInfo.InRow)
            {
                return;
            }
            if (this.gvRival.FocusedRowHandle < 0)
            {
                return;
            }
            RivalTraderEntity rivalTraderEntity = this.gvRival.GetRow(this.gvRival.FocusedRowHandle) as RivalTraderEntity;
            if (rivalTraderEntity == null)
            {
                return;
            }
            this._linkManId = rivalTraderEntity.ContactId;
            base.DialogResult = DialogResult.OK;
        }

        private void RivalTraderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.aysncComplelete)
            {
                // This also blocks the window's close box while a presenter call is pending.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// May be called from a worker thread. BeginInvoke is always used, so the reset runs on the
        /// UI thread even when this is already on it.
        /// </summary>
        public void AsyncDone()
        {
            if (base.IsDisposed || base.Disposing)
            {
                return;
            }
            base.BeginInvoke(new Action(this.InnerDoneRivalTrader));
        }

        private void InnerDoneRivalTrader()
        {
            this.aysncComplelete = true;
            this.SetBtnStatus(this.aysncComplelete);
        }

        public void FailHandle(Exception ex)
        {
            if (base.IsDisposed || base.Disposing)
            {
                return;
            }
            base.BeginInvoke(new Action<Exception>(this.InnerFailHandle), new object[]
			{
				ex
			});
        }

        /// <summary>
        /// Re-enables the buttons before showing the error, so the user can retry once the message
        /// box closes.
        /// </summary>
        private void InnerFailHandle(Exception ex)
        {
            this.aysncComplelete = true;
            this.SetBtnStatus(this.aysncComplelete);
            OMsgBoxUtility.ShowException(base.FindForm(), ex, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// gcRival is added before the two docked panels. This gives it the front z-order, so its
        /// Fill dock is laid out last and takes the space between the top and bottom panels.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new OPanel();
            this.btnDelete = new OFlatButtonH30();
            this.btnModify = new OFlatButtonH30();
            this.btnNew = new OFlatButtonH30();
            this.oPanel1 = new OPanel();
            this.btnCancel = new OFlatButton();
            this.btnOK = new OFlatButton();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.gcRival = new OGridControl();
            this.gvRival = new OGridView();
            this.pnlTop.SuspendLayout();
            this.oPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRival)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColorStyle = PnlBackColorEnum.Light;
            this.pnlTop.Controls.Add(this.btnDelete);
            this.pnlTop.Controls.Add(this.btnModify);
            this.pnlTop.Controls.Add(this.btnNew);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 33);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(666, 34);
            this.pnlTop.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.EButtonType = EButtonTypeH30.Normal;
            this.btnDelete.Font = new Font("Tahoma", 10f);
            this.btnDelete.Location = new Point(121, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(50, 30);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.EButtonType = EButtonTypeH30.Normal;
            this.btnModify.Font = new Font("Tahoma", 10f);
            this.btnModify.Location = new Point(68, 2);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(50, 30);
            this.btnModify.TabIndex = 1;
            this.btnModify.Text = "Modify";
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.EButtonType = EButtonTypeH30.Add;
            this.btnNew.Font = new Font("Tahoma", 9f);
            this.btnNew.Location = new Point(15, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(50, 30);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = PnlBackColorEnum.Light;
            this.oPanel1.Controls.Add(this.btnCancel);
            this.oPanel1.Controls.Add(this.btnOK);
            this.oPanel1.Controls.Add(this.oSeparateLabel1);
            this.oPanel1.Dock = DockStyle.Bottom;
            this.oPanel1.ForeColor = SystemColors.ControlText;
            this.oPanel1.Location = new Point(0, 250);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new Size(666, 47);
            this.oPanel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyleEx = FlatButtonStyleEx.Normal;
            this.btnCancel.Font = new Font("Tahoma", 10f);
            this.btnCancel.Location = new Point(572, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 30);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.ButtonStyleEx = FlatButtonStyleEx.Highlight;
            this.btnOK.Font = new Font("Tahoma", 10f);
            this.btnOK.Location = new Point(491, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 30);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = DockStyle.Top;
            this.oSeparateLabel1.Location = new Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new Size(666, 1);
            this.oSeparateLabel1.TabIndex = 0;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // gcRival
            // 
            this.gcRival.Dock = DockStyle.Fill;
            this.gcRival.HeaderLineColor = Color.FromArgb(102, 102, 102);
            this.gcRival.IsDrawBottomLine = false;
            this.gcRival.IsDrawHeaderLine = true;
            this.gcRival.Location = new Point(0, 67);
            this.gcRival.MainView = this.gvRival;
            this.gcRival.Name = "gcRival";
            this.gcRival.Size = new Size(666, 183);
            this.gcRival.TabIndex = 2;
            this.gcRival.UseDisabledStatePainter = false;
            this.gcRival.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRival});
            this.gcRival.DoubleClick += new EventHandler(this.gcRival_DoubleClick);
            // 
            // gvRival
            // 
            this.gvRival.GridControl = this.gcRival;
            this.gvRival.Name = "gvRival";
            this.gvRival.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvRival.RefreshDataAction = null;
            // 
            // RivalTraderForm
            // 
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(666, 297);
            this.Controls.Add(this.gcRival);
            this.Controls.Add(this.oPanel1);
            this.Controls.Add(this.pnlTop);
            this.Font = new Font("Tahoma", 9f);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "RivalTraderForm";
            this.Text = "Counterparty Traders";
            this.FormClosing += new FormClosingEventHandler(this.RivalTraderForm_FormClosing);
            this.pnlTop.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRival)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
