/*
 * Shows one fund's trading-day records for a chosen date range in a grid, and lets the user query,
 * add, modify, delete and export them. The constructor creates the presenter, and OnLoad sets the
 * date pickers and binds the grid to _list. Every later query or change passes a new QueryEntity
 * and that same list to the presenter's Query or Operate. The presenter reports back through
 * RefreshView, OnError and OnOperateSuccess, and each of these moves itself onto the UI thread.
 * Add, modify and delete first check, in this order, that a fund is chosen, that the user has
 * write right on it and that the range is not reversed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using HSUCF;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.Menu.Manage.Common;

namespace O.Menu.Manage.TradeCalendar
{
    /// <summary>
    /// Windows Forms view for one fund's trading-day calendar. Every add, edit or delete goes
    /// through the presenter together with a fresh QueryEntity and the bound list, so the grid
    /// reflects the fund and range on screen at the moment of the action.
    /// </summary>
    public class TradeCalendarPanel : OUserControl, ITradeCalendarView
    {
        /// <summary>
        /// Created once in the constructor with this panel as its view, and null in design mode.
        /// All data access goes through its Query and Operate methods.
        /// </summary>
        private ITradeCalendarPresenter _presenter;
        /// <summary>
        /// Created before InitializeComponent, so it is never null. The same instance is handed to
        /// the presenter on every Query and Operate call.
        /// </summary>
        private List<TradeInfo> _list;
        /// <summary>
        /// Null until the first query or confirmed add, modify or delete. Each of those replaces it
        /// with a new instance, and export reads only this field.
        /// </summary>
        private QueryEntity _queryEntity;

        private IContainer components;
        private OPanel pnlTop;
        private OFlatButton btnSave;
        private OFlatButton btnCancel;
        private OFlatButton btnEdit;
        private OFlatButton btnConfirm;
        private OSplitter oSplitter1;
        private OGridControl gcInfo;
        private OGridView gvInfo;
        private OFlatButton btnAdd;
        private OFlatButton btnDelete;
        private OFlatButton btnModify;
        /// <summary>
        /// A FundID of zero means no fund is chosen. Queries and operations instead parse the Value
        /// string.
        /// </summary>
        private ComboFund cmbFund;
        /// <summary>
        /// End of the range. AllowEmpty is off, so the picker always holds a date.
        /// </summary>
        private OLabelDateTimePicker dtpEnd;
        /// <summary>
        /// Start of the range. It shares dtpEnd's initial value and its one-year bounds, both set
        /// in InitControl.
        /// </summary>
        private OLabelDateTimePicker dtpStart;
        private OFlatButton btnQuery;
        private OFlatButton btnExport;

        public TradeCalendarPanel()
        {
            _list = new List<TradeInfo>();
            if (!FormHelper.IsDesignMode())
            {
                // The presenter is built before InitializeComponent and only outside the designer,
                // so in design mode _presenter stays null and none of the button handlers may run
                // there.
                _presenter = new TradeCalendarPresenter(this);
            }
            // Controls are created after _list exists, but nothing is bound to them until OnLoad.
            InitializeComponent();
        }

        /// <summary>
        /// Runtime setup waits for OnLoad rather than the constructor, so the pickers, grid and
        /// fund combo already exist. In design mode nothing is loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            InitControl();
        }

        private void InitControl()
        {
            // Both pickers start on the session's latest business date. The one-year window on
            // either side of it limits every range the user can query.
            dtpStart.DateIntegerValue = GContext.Get<IAppSession>().BizDate.MaxBizDate;
            dtpEnd.DateIntegerValue = GContext.Get<IAppSession>().BizDate.MaxBizDate;
            // Today and the date bounds use the DateTime from BusinessComm.GetMaxBizDate, while
            // the picker values above come from the session's integer MaxBizDate.
            DateTime dt = BusinessComm.GetMaxBizDate();
            dtpStart.Today = dt;
            dtpEnd.Today = dt;
            dtpStart.MinDate = dt.AddYears(-1);
            dtpStart.MaxDate = dt.AddYears(1);
            dtpEnd.MinDate = dt.AddYears(-1);
            dtpEnd.MaxDate = dt.AddYears(1);
            // The grid binds to the same list instance the presenter fills. The list must
            // therefore never be replaced, only changed in place and followed by RefreshView.
            gcInfo.DataSource = _list;
            cmbFund.RefreshData();
        }

        #region ITradeCalendarView 成员

        /// <summary>
        /// Backs the query button. It validates the fund and the range, replaces _queryEntity and
        /// passes it with the bound list to the presenter. Nothing is sent when either check fails,
        /// and the previous _queryEntity is then kept.
        /// </summary>
        public void RefreshData()
        {
            if (cmbFund.FundID == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请先选择基金!");
                return;
            }
            // The end date may equal the start date; only a reversed range is rejected. Add,
            // modify and delete repeat this check because each one re-queries the range
            // afterwards.
            if (dtpEnd.DateIntegerValue < dtpStart.DateIntegerValue)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "结束日期不能小于开始日期!");
                return;
            }
            _queryEntity = new QueryEntity();
            // FundId is parsed from the combo's Value string, while the zero check above reads
            // FundID. The two must describe the same fund, or int.Parse throws here.
            _queryEntity.FundId = int.Parse(cmbFund.Value);
            _queryEntity.StartDate = dtpStart.DateIntegerValue;
            _queryEntity.EndDate = dtpEnd.DateIntegerValue;
            // Results reach the grid only through _list. The grid shows changes once RefreshView
            // calls RefreshDataSource.
            _presenter.Query(_queryEntity, _list);
        }

        /// <summary>
        /// RefreshDataSource makes the grid re-read the bound list, which is how changes made in
        /// place to _list become visible.
        /// </summary>
        public void RefreshView()
        {
            // The presenter may call back from a worker thread. RefreshView marshals
            // synchronously, so the caller waits until the grid has rebound, while the two message
            // callbacks below post with BeginInvoke and return at once.
            if (InvokeRequired)
            {
                Invoke(new Action(RefreshView));
                return;
            }
            gcInfo.RefreshDataSource();
        }

        /// <summary>
        /// Shows ex in an exception dialog owned by the parent form.
        /// </summary>
        public void OnError(Exception ex)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<Exception>(OnError), ex);
                return;
            }
            OMsgBoxUtility.ShowException(FindForm(), ex);
        }

        /// <summary>
        /// Shows the presenter's tip text as a plain message owned by the parent form.
        /// </summary>
        public void OnOperateSuccess(string tip)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(OnOperateSuccess), tip);
                return;
            }
            OMsgBoxUtility.ShowTips(FindForm(), tip);
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// Looks the fund up by primary key in the client cache and grants write right only from
        /// its DataRight value. Add, modify and delete check it; query and export do not.
        /// </summary>
        private bool CanOperate(int fundId)
        {
            var fund = GContext.Get<IClientCacheReader>().Fund.GetPK(fundId);
            if (fund.IsNull())
            {
                return false;
            }
            // Write right means DataRight equals "I" exactly. A fund missing from the client cache
            // is treated as having no write right rather than raising an error.
            return fund.DataRight == "I";
        }
        /// <summary>
        /// Adds one trading-day entry. After the three checks, the dialog opens on a blank
        /// TradeInfo, and only an OK result builds the query and calls Operate. Cancelling leaves
        /// _list and _queryEntity unchanged.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cmbFund.FundID == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请先选择基金!");
                return;
            }
            if (!CanOperate(cmbFund.FundID))
            {
                OMsgBoxUtility.ShowTips(FindForm(), "操作权限不足!");
                return;
            }
            if (dtpEnd.DateIntegerValue < dtpStart.DateIntegerValue)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "结束日期不能小于开始日期!");
                return;
            }
            using (var form = new OperateDialog(OperateType.CNS_1_新增, new TradeInfo()))
            {
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    _queryEntity = new QueryEntity();
                    _queryEntity.FundId = int.Parse(cmbFund.Value);
                    _queryEntity.StartDate = dtpStart.DateIntegerValue;
                    _queryEntity.EndDate = dtpEnd.DateIntegerValue;
                    // The dialog does not fill in FundId, so it is set from the combo just before
                    // the operation. Modify skips this step and keeps the FundId already on the
                    // focused row.
                    form.Info.FundId = cmbFund.FundID;
                    // The query built above travels with the change and carries the fund and range
                    // that were on screen when OK was pressed.
                    _presenter.Operate(_queryEntity, _list, form.Info);
                }
            }
        }

        /// <summary>
        /// Edits the focused row. Beyond the three shared checks, it needs a focused TradeInfo with
        /// IsDetail set, and the dialog opens on that row's object.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (cmbFund.FundID == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请先选择基金!");
                return;
            }
            if (!CanOperate(cmbFund.FundID))
            {
                OMsgBoxUtility.ShowTips(FindForm(), "操作权限不足!");
                return;
            }
            if (dtpEnd.DateIntegerValue < dtpStart.DateIntegerValue)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "结束日期不能小于开始日期!");
                return;
            }
            // GetFocusedRow yields null when nothing is focused or the row is not a TradeInfo, and
            // that case is reported as no record.
            var info = gvInfo.GetFocusedRow() as TradeInfo;
            if (info == null)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "无记录可修改!");
                return;
            }
            // Only rows with IsDetail set are calendar entries. Any other row the grid shows is
            // refused for edit and delete, and its IsTrade cell keeps the default alignment.
            if (!info.IsDetail)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "该行记录不可修改!");
                return;
            }

            using (var form = new OperateDialog(OperateType.CNS_2_修改, info))
            {
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    _queryEntity = new QueryEntity();
                    _queryEntity.FundId = int.Parse(cmbFund.Value);
                    _queryEntity.StartDate = dtpStart.DateIntegerValue;
                    _queryEntity.EndDate = dtpEnd.DateIntegerValue;
                    _presenter.Operate(_queryEntity, _list, form.Info);
                }
            }
        }

        /// <summary>
        /// Deletes the focused detail row after a yes/no confirmation. Unlike add and modify, no
        /// dialog edits the record, and the request is built here.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (cmbFund.FundID == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请先选择基金!");
                return;
            }
            if (!CanOperate(cmbFund.FundID))
            {
                OMsgBoxUtility.ShowTips(FindForm(), "操作权限不足!");
                return;
            }
            if (dtpEnd.DateIntegerValue < dtpStart.DateIntegerValue)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "结束日期不能小于开始日期!");
                return;
            }
            var info = gvInfo.GetFocusedRow() as TradeInfo;
            if (info == null)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "无记录可修改!");
                return;
            }
            if (!info.IsDetail)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "该行记录不可删除!");
                return;
            }
            // Past-day rule: a row whose Date is before MaxBizDate cannot be deleted, while a row
            // dated on MaxBizDate itself still can be. Both values are compared as integers, the
            // same form DateIntegerValue uses.
            if (info.Date < GContext.Get<IAppSession>().BizDate.MaxBizDate)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "该行记录交易日期已经过期，不可删除!");
                return;
            }

            // Answering no leaves _queryEntity and _list untouched.
            if (OMsgBoxUtility.ShowConfirmYesNo(FindForm(), "是否确认删除该交易日信息?"))
            {
                _queryEntity = new QueryEntity();
                _queryEntity.FundId = int.Parse(cmbFund.Value);
                _queryEntity.StartDate = dtpStart.DateIntegerValue;
                _queryEntity.EndDate = dtpEnd.DateIntegerValue;
                // The request carries only the row's SerialNo and the fund chosen in the combo,
                // not a FundId read from the row.
                _presenter.Operate(_queryEntity, _list, new OperateEntity()
                {
                    UpdateType = 3,
                    SerialNo = info.SerialNo,
                    FundId = cmbFund.FundID
                });
            }
        }

        /// <summary>
        /// Shares every check with RefreshData, so a query with no fund or a reversed range shows a
        /// tip and sends nothing.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export needs a completed query, because the file name is built from the last
            // QueryEntity. After an add, edit or delete, that means the range chosen at the time
            // of the action, not what the pickers show now.
            if (_queryEntity == null)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请先查询出要导出的数据!");
                return;
            }
            if (_list.Count == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "无记录可导出!");
                return;
            }
            // The dialog is disposed when the using block ends, whether or not the user saves.
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // The fund name comes from the cache using the queried FundId, which may differ
                // from the fund now shown in the combo.
                var tmp = GContext.Get<IClientCacheReader>().Fund.GetPK(_queryEntity.FundId);
                string date = "";
                // Example: start 20180816 and end 20180816 give "20180816"; start 20180801 and end
                // 20180816 give "20180801-20180816".
                if (_queryEntity.EndDate == _queryEntity.StartDate)
                {
                    date = _queryEntity.StartDate.ToString();
                }
                else
                {
                    date = string.Format("{0}-{1}", _queryEntity.StartDate, _queryEntity.EndDate);
                }
                // Only the suggested name is set here; SaveFileDialog appends the extension of the
                // filter the user picks.
                sfd.FileName = string.Format("{0}交易日信息{1}",tmp.FundName,date);
                // Two filter entries. The .xls one comes first and so is the default choice.
                sfd.Filter = "Excel97-2003格式(*.xls)|*.xls|Excel2007格式(*.xlsx)|*.xlsx";

                if (sfd.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // Any extension other than .xlsx, including a name with no extension, is
                    // written in the older .xls format.
                    if(sfd.FileName.ToLower().EndsWith(".xlsx"))
                       gvInfo.ExportToXlsx(sfd.FileName);
                    else
                        gvInfo.ExportToXls(sfd.FileName);
                    // Shown after the export call returns. An exception thrown by the export is
                    // not caught in this method.
                    OMsgBoxUtility.ShowTips(FindForm(), "导出成功。");
                }
            }
        }
        #endregion

        /// <summary>
        /// Called for each cell as it is painted. Rows that carry no TradeInfo object are skipped.
        /// </summary>
        private void gvInfo_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var info = gvInfo.GetRow(e.RowHandle) as TradeInfo;
            if (info == null)
            {
                return;
            }
            // Only the IsTrade column is changed; every other column paints with its own
            // appearance.
            switch (e.Column.FieldName)
            {
                case "IsTrade":
                    if (info.IsDetail)
                    {
                        // Right-aligns the IsTrade text on detail rows only.
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    }
                    break;
            }
        }

        /// <summary>
        /// Disposes the components container when present, then lets the base class release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a 40-pixel toolbar docked on top holds add, modify, delete, the fund
        /// combo, both pickers, query and export, and the grid fills the rest. Button clicks and
        /// the cell-draw handler are wired here. The picker values set here are replaced by
        /// InitControl at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            pnlTop = new OPanel();
            btnExport = new OFlatButton();
            btnQuery = new OFlatButton();
            dtpEnd = new OLabelDateTimePicker();
            dtpStart = new OLabelDateTimePicker();
            cmbFund = new ComboFund();
            btnAdd = new OFlatButton();
            btnDelete = new OFlatButton();
            btnModify = new OFlatButton();
            oSplitter1 = new OSplitter();
            btnSave = new OFlatButton();
            btnCancel = new OFlatButton();
            btnEdit = new OFlatButton();
            btnConfirm = new OFlatButton();
            gcInfo = new OGridControl();
            gvInfo = new OGridView();
            pnlTop.SuspendLayout();
            ((ISupportInitialize)gcInfo).BeginInit();
            ((ISupportInitialize)gvInfo).BeginInit();
            SuspendLayout();
            // 
            // pnlTop
            // 
            pnlTop.BackColorStyle = PnlBackColorEnum.Toolbar;
            pnlTop.Controls.Add(btnExport);
            pnlTop.Controls.Add(btnQuery);
            pnlTop.Controls.Add(dtpEnd);
            pnlTop.Controls.Add(dtpStart);
            pnlTop.Controls.Add(cmbFund);
            pnlTop.Controls.Add(btnAdd);
            pnlTop.Controls.Add(btnDelete);
            pnlTop.Controls.Add(btnModify);
            pnlTop.Controls.Add(oSplitter1);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(1050, 40);
            pnlTop.TabIndex = 3;
            // 
            // btnExport
            // 
            btnExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExport.ButtonStyleEx = FlatButtonStyleEx.Normal;
            btnExport.Font = new Font("微软雅黑", 9f);
            btnExport.Location = new Point(988, 6);
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(55, 28);
            btnExport.TabIndex = 7;
            btnExport.Text = "导出";
            btnExport.Click += new EventHandler(btnExport_Click);
            // 
            // btnQuery
            // 
            btnQuery.ButtonStyleEx = FlatButtonStyleEx.Highlight;
            btnQuery.Font = new Font("微软雅黑", 10f);
            btnQuery.Location = new Point(852, 5);
            btnQuery.Name = "btnQuery";
            btnQuery.Size = new Size(68, 30);
            btnQuery.TabIndex = 6;
            btnQuery.Text = "查询";
            btnQuery.Click += new EventHandler(btnQuery_Click);
            // 
            // dtpEnd
            // 
            dtpEnd.AllowEmpty = false;
            dtpEnd.BackColor = Color.Transparent;
            dtpEnd.CustomFormat = "yyyy-MM-dd";
            dtpEnd.Font = new Font("微软雅黑", 10f);
            dtpEnd.Format = DateTimePickerFormat.Custom;
            dtpEnd.LabelText = "结束日期";
            dtpEnd.LabelWidth = 67;
            dtpEnd.LoadTodayEachTime = false;
            dtpEnd.Location = new Point(662, 6);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.NullValue = new DateTime?(new DateTime(2017, 1, 12, 0, 0, 0, 0));
            dtpEnd.Radius = 2;
            dtpEnd.Size = new Size(184, 28);
            dtpEnd.TabIndex = 5;
            dtpEnd.Today = new DateTime(2018, 8, 16, 9, 4, 11, 819);
            dtpEnd.Value = new DateTime(2017, 1, 12, 0, 0, 0, 0);
            // 
            // dtpStart
            // 
            dtpStart.AllowEmpty = false;
            dtpStart.BackColor = Color.Transparent;
            dtpStart.CustomFormat = "yyyy-MM-dd";
            dtpStart.Font = new Font("微软雅黑", 10f);
            dtpStart.Format = DateTimePickerFormat.Custom;
            dtpStart.LabelText = "开始日期";
            dtpStart.LabelWidth = 67;
            dtpStart.LoadTodayEachTime = false;
            dtpStart.Location = new Point(477, 6);
            dtpStart.Name = "dtpStart";
            dtpStart.NullValue = new DateTime?(new DateTime(2017, 1, 12, 0, 0, 0, 0));
            dtpStart.Radius = 2;
            dtpStart.Size = new Size(184, 28);
            dtpStart.TabIndex = 4;
            dtpStart.Today = new DateTime(2018, 8, 16, 9, 4, 11, 889);
            dtpStart.Value = new DateTime(2017, 1, 12, 0, 0, 0, 0);
            // 
            // cmbFund
            // 
            cmbFund.CompanyID = null;
            cmbFund.Font = new Font("微软雅黑", 10f);
            cmbFund.ItemIndex = 0;
            cmbFund.LabelText = "基金";
            cmbFund.Location = new Point(178, 6);
            cmbFund.MarketLimit = "";
            cmbFund.Name = "cmbFund";
            cmbFund.Size = new Size(293, 28);
            cmbFund.TabIndex = 3;
            // 
            // btnAdd
            // 
            btnAdd.ButtonStyleEx = FlatButtonStyleEx.Normal;
            btnAdd.Font = new Font("微软雅黑", 9f);
            btnAdd.Location = new Point(7, 6);
            btnAdd.Name = "btnAdd";
            btnAdd.RadioStyle = RadioStyle.Left;
            btnAdd.Size = new Size(55, 28);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "新增";
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // 
            // btnDelete
            // 
            btnDelete.ButtonStyleEx = FlatButtonStyleEx.Normal;
            btnDelete.Font = new Font("微软雅黑", 9f);
            btnDelete.Location = new Point(117, 6);
            btnDelete.Name = "btnDelete";
            btnDelete.RadioStyle = RadioStyle.Right;
            btnDelete.Size = new Size(55, 28);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "删除";
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // btnModify
            // 
            btnModify.ButtonStyleEx = FlatButtonStyleEx.Normal;
            btnModify.Font = new Font("微软雅黑", 9f);
            btnModify.Location = new Point(62, 6);
            btnModify.Name = "btnModify";
            btnModify.RadioStyle = RadioStyle.Middle;
            btnModify.Size = new Size(55, 28);
            btnModify.TabIndex = 1;
            btnModify.Text = "修改";
            btnModify.Click += new EventHandler(btnModify_Click);
            // 
            // oSplitter1
            // 
            oSplitter1.Dock = DockStyle.Bottom;
            oSplitter1.Location = new Point(0, 39);
            oSplitter1.Name = "oSplitter1";
            oSplitter1.Size = new Size(1050, 1);
            oSplitter1.SplitColorStyle = OSkinManager.ColorSetEnum.SplitLineColor;
            oSplitter1.TabIndex = 14;
            oSplitter1.TabStop = false;
            // 
            // btnSave
            // 
            btnSave.ButtonStyleEx = FlatButtonStyleEx.Normal;
            btnSave.Font = new Font("微软雅黑", 9f);
            btnSave.Location = new Point(13, 4);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(77, 28);
            btnSave.TabIndex = 2;
            btnSave.Text = "保存";
            // 
            // btnCancel
            // 
            btnCancel.ButtonStyleEx = FlatButtonStyleEx.Normal;
            btnCancel.Font = new Font("微软雅黑", 9f);
            btnCancel.Location = new Point(96, 4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(77, 28);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "取消";
            // 
            // btnEdit
            // 
            btnEdit.ButtonStyleEx = FlatButtonStyleEx.Normal;
            btnEdit.Font = new Font("微软雅黑", 9f);
            btnEdit.Location = new Point(13, 4);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(77, 28);
            btnEdit.TabIndex = 0;
            btnEdit.Text = "编辑";
            // 
            // btnConfirm
            // 
            btnConfirm.ButtonStyleEx = FlatButtonStyleEx.Normal;
            btnConfirm.Font = new Font("微软雅黑", 9f);
            btnConfirm.Location = new Point(96, 4);
            btnConfirm.Name = "btnConfirm";
            btnConfirm.Size = new Size(77, 28);
            btnConfirm.TabIndex = 1;
            btnConfirm.Text = "确认";
            // 
            // gcInfo
            // 
            gcInfo.Dock = DockStyle.Fill;
            gcInfo.DragSelectEnabled = false;
            gcInfo.Location = new Point(0, 40);
            gcInfo.MainView = gvInfo;
            gcInfo.Name = "gcInfo";
            gcInfo.Size = new Size(1050, 401);
            gcInfo.TabIndex = 4;
            gcInfo.UseDisabledStatePainter = false;
            gcInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvInfo });
            // 
            // gvInfo
            // 
            gvInfo.GridControl = gcInfo;
            gvInfo.GridViewName = "gvTradeCalendar";
            gvInfo.IsCustomSort = false;
            gvInfo.Name = "gvInfo";
            gvInfo.OFindControlView = null;
            gvInfo.OptionsSelection.MultiSelect = false;
            gvInfo.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gvInfo.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gvInfo.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gvInfo.RefreshDataAction = null;
            gvInfo.CustomDrawCell += new RowCellCustomDrawEventHandler(gvInfo_CustomDrawCell);
            // 
            // TradeCalendarPanel
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gcInfo);
            Controls.Add(pnlTop);
            Name = "TradeCalendarPanel";
            Size = new Size(1050, 441);
            pnlTop.ResumeLayout(false);
            ((ISupportInitialize)gcInfo).EndInit();
            ((ISupportInitialize)gvInfo).EndInit();
            ResumeLayout(false);
        }
    }
}
