/*
 * Shows a grid of funds, one row per fund, where each row holds the communication-software
 * settings saved in the PackageInsActive singleton. A fund gets a row only if it has status '1',
 * the default id in its data rights, and parameter 100011 equal to "0". OnLoad builds the row
 * entities through LoadFundList and binds them to the grid. It also loads the two checkbox flags
 * from the same singleton. A click on a row's test link either runs a daemon connection test or
 * calls the export panel's Shake, depending on fund parameter 100025. A click on the detail link
 * opens FundSetDialog with the row's entity. OK first writes every row back through SaveToXml.
 * Then, when IsHaveTradeAssist_2 is set, SetModifyList builds the changed rows and they go to the
 * daemon. OnLoad has to run before OK, because it creates the lists that both save steps read.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.Common.Public;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.BizControl.GridControls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// 活动
    /// </summary>
    public class ActiveSetDialog : FlatForm
    {
        #region 变量
        private bool localSaveColumnOrder = false;
        /// <summary>
        /// Holds the funds that pass the status and data-right filter; rows are then built from
        /// this list after a further parameter check.
        /// </summary>
        private List<IFundCache> _fundList;
        /// <summary>
        /// Assigned to gcList as its DataSource, so the grid, the click handler and both save steps
        /// all work on the same entity objects.
        /// </summary>
        private List<ActiveEntity> _activeList;
        /// <summary>
        /// Reused across OK clicks, since SetModifyList clears and refills it before it is passed
        /// to ConnectAdd.
        /// </summary>
        private List<FeFund> _modifyList;
        private InsExportPanel _exportPanel;
        private FeDaemon _daemon;
        /// <summary>
        /// Read from the session in OnLoad and used as the company key in every fund parameter
        /// lookup.
        /// </summary>
        private int _companyId;
        private Form _findForm;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private OPanel panlBottom;
        private OFlatButton btnSave;
        private OSeparateLabel oSeparateLabel1;
        private OGridView gvList;
        private OGridControl gcList;
        private OFlatButton btnCancel;
        private OGridColumn col_fundId;
        private OGridColumn col_fundName;
        private OGridColumn col_exeName;
        private OCheckBox cbIsShake;
        private OCheckBox cbIsConfirm;
        private OGridColumn col_ActiveTest;
        private RepositoryItemHyperLinkEdit repTest;
        private OGridColumn col_Detail;
        private RepositoryItemHyperLinkEdit repSet;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="exportPanel">导出面板</param>
        public ActiveSetDialog(InsExportPanel exportPanel)
        {
            InitializeComponent();
            _exportPanel = exportPanel;
            // Captured at construction so that OnClosed can hand ownership back to this form.
            _findForm = exportPanel.FindForm();
        }
        #endregion

        #region - 覆盖事件 -

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returns early so the designer never reaches GContext or PackageInsActive.
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            // Has to be set before LoadFundList, which uses it for the parameter 100011 lookup.
            _companyId = GContext.Get<IAppSession>().CompanyId;
            _modifyList = new List<FeFund>();
            _activeList = new List<ActiveEntity>();
            // The list is filled before it becomes the DataSource, so the grid binds to a complete
            // list.
            LoadFundList(_activeList);
            // localSaveColumnOrder is always false, so the name is cleared and the designer's
            // "ActiveSetDialog_gvList" is never used.
            gvList.GridViewName = (localSaveColumnOrder) ? this.Name + "_5291813744" : string.Empty;
            gcList.DataSource = _activeList;
            // These flags come from the same singleton that SaveToXml writes back to, so the
            // checkbox states carry over from one opening of the dialog to the next.
            cbIsShake.Checked = PackageInsActive.Instance.IsShake;
            cbIsConfirm.Checked = PackageInsActive.Instance.IsConfirm;
            // The confirm option is hidden unless either trade-assist flag is set. Its value is
            // still saved on OK.
            if ((!_exportPanel.IsHaveTradeAssist_2) && (!_exportPanel.IsHaveTradeAssist_1))
            {
                cbIsConfirm.Visible = false;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            Owner = _findForm;
            base.OnClosed(e);
        }

        /// <summary>
        /// Must be assigned before OK or the link test runs, because both dereference it without a
        /// check.
        /// </summary>
        public FeDaemon Daemon
        {
            get { return _daemon; }
            set { _daemon = value; }
        }
        #endregion

        #region - 按钮事件 -
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Every listed fund is written to the local store on OK, whether or not it changed.
            // The daemon is told only about changed rows, and only when IsHaveTradeAssist_2 is
            // set.
            this.SaveToXml();
            if (_exportPanel.IsHaveTradeAssist_2)
            {
                this.SetModifyList();
                // Only the rows judged changed are sent; if no row changed, an empty list is still
                // passed.
                _daemon.Clients.ConnectAdd(_modifyList);
            }
            // btnSave's DialogResult is OK, but Close is still called explicitly after saving.
            this.Close();
        }

        /// <summary>
        /// Runs for clicks in any column, but only the ActiveTest and Detail columns react. Both
        /// branches act on the focused row, not on a row handle taken from e.
        /// </summary>
        private void gvList_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            //响应
            if (e.Column.FieldName == "ActiveTest")
            {
                ActiveEntity current = (gvList.GetFocusedRow() as ActiveEntity);
                if (current == null)
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "指令集无效！", true); return;
                }
                // Only an exact empty string is caught here. A null ExeName passes, and
                // File.Exists returns false for null on the other branch.
                if (current.ExeName == "")
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "通讯软件控件不存在！", true);
                    return;
                }
                // Passed to Shake as 1 when handshaking is enabled, otherwise -1.
                int no = cbIsShake.Checked ? 1 : -1;
                // The lookup uses the same company and fund keys as LoadFundList; the returned
                // ParamValue string picks which test path runs below.
                string shakeType = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(100025, _companyId, current.FundId, false).ParamValue;
                // A value of "1" tests the link through the daemon using Host and Port. A row with
                // an empty Host skips the test and shows no message. Any other value requires
                // ExeName to be an existing file.
                if (shakeType == "1")
                {
                    if (current.Host != "")
                    {
                        // The daemon test gets a new FeFund copied from the row. It leaves out the
                        // target names and Params, which SetModifyList does copy.
                        FeFund fund = new FeFund();
                        fund.FundId = current.FundId;
                        fund.FundName = current.FundName;
                        fund.ExeName = current.ExeName;
                        fund.Host = current.Host;
                        fund.Port = current.Port;
                        fund.BrokerName = current.BrokerName;
                        fund.SoftName = current.SoftName;
                        // A successful test shows no message; only a failed one is reported.
                        if (!_daemon.ConnectTest(fund, cbIsShake.Checked))
                        {
                            OMsgBoxUtility.ShowTips(this.FindForm(), "未能打通大智慧的连接通道！", true); return;
                        }
                    }
                }
                else
                {
                    if (!File.Exists(current.ExeName))
                    {
                        OMsgBoxUtility.ShowTips(this.FindForm(), "通讯软件不存在！", true); return;
                    }
                    // Reached only after the file check passes. It receives the executable path
                    // and the 1 or -1 flag.
                    _exportPanel.Shake(current.ExeName, no);
                }
                
            }
            //明细
            if (e.Column.FieldName == "Detail")
            {
                ActiveEntity current = (gvList.GetFocusedRow() as ActiveEntity);
                if (current == null)
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "指令集无效！", true); return;
                }
                // The dialog is given the row's entity object itself.
                FundSetDialog dialog = new FundSetDialog(current);
                dialog.ShowDialog(this.FindForm());
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here.
                dialog.Dispose();
            }
        }
        #endregion
        #region - 函数 -
        /// <summary>
        /// Fills the list it is passed in place, so the reference later bound to the grid stays the
        /// same. Each fund that passes both filters gets its saved settings when PackageInsActive
        /// has an item for its FundId. For example, a fund with no saved item gets a row with only
        /// FundId, FundName and TargetFundName set.
        /// </summary>
        private void LoadFundList(List<ActiveEntity> activeList)
        {
            IClientCacheReader ccr = GContext.Get<IClientCacheReader>();
            // Cleared first so that a repeated call does not add a second row for each fund.
            activeList.Clear();
            _fundList = ccr.Fund.FindAll(a =>
            {
                // A fund with any status other than '1' is dropped before its DataRight is read.
                if (a.FundStatus == '1')
                {
                    // DataRight must hold DEFAULT_ID as a whole pipe-delimited token. For example,
                    // "12|3" becomes "|12|3|", which matches an id of 3 but not 1 or 2. Trim
                    // removes only outer whitespace.
                    string paddedRight = "|" + a.DataRight.Trim() + "|";
                    return paddedRight.Contains("|" + ApConst.DEFAULT_ID + "|");
                }
                return false;
            });
            foreach (IFundCache fundCache in _fundList)
            {
                string assisttypeValue = ccr.FundParamValue.GetPK(100011, _companyId, fundCache.FundId, false).ParamValue;
                // Only funds whose parameter 100011 is exactly "0" get a row. All other funds are
                // skipped.
                if (assisttypeValue != "0")
                {
                    continue;
                }
                ActiveEntity active = new ActiveEntity();
                active.FundId = fundCache.FundId;
                active.FundName = fundCache.FundName;
                // Matching is by FundId only, so a saved item for a fund that is not listed is
                // ignored here.
                PackageInsActiveItem item = PackageInsActive.Instance.FindItemByFundId(fundCache.FundId);
                if (item != null)
                {
                    // ExeName is copied exactly as stored, even when it is null or empty, unlike
                    // the checked fields below.
                    active.ExeName = item.ExeName;
                    // Null or empty saved values, and a Port of 0, count as unset and leave the
                    // entity's own defaults.
                    if (item.Host != null && item.Host != "")
                    {
                        active.Host = item.Host;
                    }
                    if (item.Port != 0)
                    {
                        active.Port = item.Port;
                    }
                    if (item.BrokerName != null && item.BrokerName != "")
                    {
                        active.BrokerName = item.BrokerName;
                    }
                    if (item.SoftName != null && item.SoftName != "")
                    {
                        active.SoftName = item.SoftName;
                    }
                    // An unset target fund name falls back to the fund's own name, as it also does
                    // for funds with no saved item.
                    if (item.TargetFundName !=null && item.TargetFundName!="")
                    {
                        active.TargetFundName = item.TargetFundName;
                    }
                    else
                    {
                        active.TargetFundName = active.FundName;
                    }
                    // The asset and combination names are copied without the empty check, so a
                    // null stored value stays null.
                    active.TargetAssetName = item.TargetAssetName;
                    active.TargetCombiName = item.TargetCombiName;

                    // Cleared first so that the saved parameter list fully replaces whatever the
                    // entity started with.
                    active.Params.Clear();
                    foreach (PackageInsActiveItemParam param in item.ParamList)
                    {
                        active.Params.Add(param.Key, param.Value);
                    }
                    // Taken last, so the snapshot covers every field set above. Funds with no
                    // saved item keep Raw null.
                    active.Raw = active.Clone();
                }
                else
                {
                    active.TargetFundName = active.FundName;
                    active.Raw = null;
                }
                activeList.Add(active);
            }
        } 

        /// <summary>
        /// Rebuilt from scratch on each call. Only rows whose CheckModified returns true are sent.
        /// </summary>
        private void SetModifyList()
        {
            _modifyList.Clear();
            foreach (ActiveEntity item in _activeList)
            {
                if (item.CheckModified())
                {
                    FeFund fund = new FeFund();
                    fund.FundId = item.FundId;
                    fund.FundName = item.FundName;
                    fund.ExeName = item.ExeName;
                    fund.Host = item.Host;
                    fund.Port = item.Port;
                    fund.BrokerName = item.BrokerName;
                    fund.SoftName = item.SoftName;
                    fund.TargetFundName = item.TargetFundName;
                    fund.TargetAssetName = item.TargetAssetName;
                    fund.TargetCombiName = item.TargetCombiName;
                    // The Params entries are added one by one into the FeFund's own collection.
                    foreach (KeyValuePair<string, string> param in item.Params)
                    {
                        fund.Params.Add(param.Key, param.Value);
                    }
                    _modifyList.Add(fund);
                }
            }
        }

        /// <summary>
        /// Missing entries are appended, existing ones are overwritten, and each ParamList is
        /// replaced in full. Stored entries for funds that are not listed stay untouched.
        /// </summary>
        private void SaveToXml()
        {
            // Every row is written, changed or not, which also creates stored entries for listed
            // funds that had none.
            foreach (ActiveEntity item in _activeList)
            {
                PackageInsActiveItem data = PackageInsActive.Instance.FindItemByFundId(item.FundId);
                if (data == null)
                {
                    data = new PackageInsActiveItem();
                    // The item is added to the list before its fields are set. Because it is the
                    // same object, the writes below still reach the stored entry.
                    PackageInsActive.Instance.PackageInsAcitiveList.Add(data);
                }
                data.FundId = item.FundId;
                data.FundName = item.FundName;
                data.ExeName = item.ExeName;
                data.Host = item.Host;
                data.Port = item.Port;
                data.BrokerName = item.BrokerName;
                data.SoftName = item.SoftName;
                data.TargetFundName = item.TargetFundName;
                data.TargetAssetName = item.TargetAssetName;
                data.TargetCombiName = item.TargetCombiName;
                data.ParamList.Clear();
                foreach (KeyValuePair<string, string> param in item.Params)
                {
                    PackageInsActiveItemParam tmp = new PackageInsActiveItemParam();
                    tmp.Key = param.Key;
                    tmp.Value = param.Value;
                    data.ParamList.Add(tmp);
                }
            }
            PackageInsActive.Instance.IsShake = cbIsShake.Checked;
            PackageInsActive.Instance.IsConfirm = cbIsConfirm.Checked;
            // Runs after the loop and the flag updates, so a single Save call persists both the
            // item list and the two flags.
            PackageInsActive.Instance.Save();
        }
        #endregion

        #region - 设计器代码 -
        /// <summary>
        /// Releases the components container held for the designer before the base form disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a bottom panel holding the two checkboxes and the OK and Cancel buttons, and a
        /// grid that fills the rest of the form. The test and detail columns use single-click
        /// hyperlink editors, and the grid's cell clicks are routed to gvList_RowCellClick. That
        /// handler compares against the FieldNames ActiveTest and Detail set here, so renaming
        /// either one breaks its link.
        /// </summary>
        private void InitializeComponent()
        {
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            this.panlBottom = new OPanel();
            this.cbIsConfirm = new OCheckBox();
            this.cbIsShake = new OCheckBox();
            this.btnCancel = new OFlatButton();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.btnSave = new OFlatButton();
            this.gvList = new OGridView();
            this.col_fundId = new OGridColumn();
            this.col_fundName = new OGridColumn();
            this.col_exeName = new OGridColumn();
            this.col_ActiveTest = new OGridColumn();
            this.repTest = new RepositoryItemHyperLinkEdit();
            this.col_Detail = new OGridColumn();
            this.repSet = new RepositoryItemHyperLinkEdit();
            this.gcList = new OGridControl();
            this.panlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            this.SuspendLayout();
            // 
            // panlBottom
            // 
            this.panlBottom.BackColorStyle = PnlBackColorEnum.BottomPanel;
            this.panlBottom.Controls.Add(this.cbIsConfirm);
            this.panlBottom.Controls.Add(this.cbIsShake);
            this.panlBottom.Controls.Add(this.btnCancel);
            this.panlBottom.Controls.Add(this.oSeparateLabel1);
            this.panlBottom.Controls.Add(this.btnSave);
            this.panlBottom.Dock = DockStyle.Bottom;
            this.panlBottom.Location = new Point(0, 462);
            this.panlBottom.Name = "panlBottom";
            this.panlBottom.Size = new Size(1055, 52);
            this.panlBottom.TabIndex = 0;
            // 
            // cbIsConfirm
            // 
            this.cbIsConfirm.Location = new Point(161, 17);
            this.cbIsConfirm.Name = "cbIsConfirm";
            this.cbIsConfirm.Size = new Size(131, 19);
            this.cbIsConfirm.TabIndex = 21;
            this.cbIsConfirm.Text = "下单前确认";
            this.cbIsConfirm.UseVisualStyleBackColor = false;
            // 
            // cbIsShake
            // 
            this.cbIsShake.Location = new Point(22, 17);
            this.cbIsShake.Name = "cbIsShake";
            this.cbIsShake.Size = new Size(117, 19);
            this.cbIsShake.TabIndex = 10;
            this.cbIsShake.Text = "启用握手";
            this.cbIsShake.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCancel.ButtonStyleEx = FlatButtonStyleEx.Default;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("微软雅黑", 10F);
            this.btnCancel.Location = new Point(963, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 30);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = DockStyle.Top;
            this.oSeparateLabel1.Location = new Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new Size(1055, 1);
            this.oSeparateLabel1.TabIndex = 2;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.ButtonStyleEx = FlatButtonStyleEx.Confirm;
            this.btnSave.DialogResult = DialogResult.OK;
            this.btnSave.Font = new Font("微软雅黑", 10F);
            this.btnSave.Location = new Point(877, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new EventHandler(this.btnOK_Click);
            // 
            // gvList
            // 
            this.gvList.Columns.AddRange(new GridColumn[] {
            this.col_fundId,
            this.col_fundName,
            this.col_exeName,
            this.col_ActiveTest,
            this.col_Detail});
            this.gvList.GridControl = this.gcList;
            this.gvList.GridViewName = "ActiveSetDialog_gvList";
            this.gvList.IsCustomSort = false;
            this.gvList.Name = "gvList";
            this.gvList.OFindControlView = null;
            this.gvList.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gvList.RefreshDataAction = null;
            this.gvList.RowCellClick += new RowCellClickEventHandler(this.gvList_RowCellClick);
            // 
            // col_fundId
            // 
            this.col_fundId.ColumnEditBackColor = Color.FromArgb(27, 47, 84);
            this.col_fundId.FieldName = "FundId";
            this.col_fundId.IsCustomImageColumn = false;
            this.col_fundId.Name = "col_fundId";
            this.col_fundId.OptionsColumn.AllowShowHide = false;
            // 
            // col_fundName
            // 
            this.col_fundName.AppearanceCell.BackColor = Color.Transparent;
            this.col_fundName.AppearanceCell.Options.UseBackColor = true;
            this.col_fundName.Caption = "基金名称";
            this.col_fundName.ColumnEditBackColor = Color.FromArgb(27, 47, 84);
            this.col_fundName.FieldName = "FundName";
            this.col_fundName.IsCustomImageColumn = false;
            this.col_fundName.Name = "col_fundName";
            this.col_fundName.OptionsColumn.AllowShowHide = false;
            this.col_fundName.Visible = true;
            this.col_fundName.VisibleIndex = 0;
            this.col_fundName.Width = 250;
            // 
            // col_exeName
            // 
            this.col_exeName.AppearanceCell.BackColor = Color.Transparent;
            this.col_exeName.AppearanceCell.Options.UseBackColor = true;
            this.col_exeName.Caption = "通讯软件路径";
            this.col_exeName.ColumnEditBackColor = Color.FromArgb(27, 47, 84);
            this.col_exeName.FieldName = "ExeName";
            this.col_exeName.IsCustomImageColumn = false;
            this.col_exeName.Name = "col_exeName";
            this.col_exeName.OptionsColumn.AllowShowHide = false;
            this.col_exeName.Visible = true;
            this.col_exeName.VisibleIndex = 1;
            this.col_exeName.Width = 600;
            // 
            // col_ActiveTest
            // 
            this.col_ActiveTest.AppearanceCell.BackColor = Color.Transparent;
            this.col_ActiveTest.AppearanceCell.Options.UseBackColor = true;
            this.col_ActiveTest.AppearanceCell.Options.UseTextOptions = true;
            this.col_ActiveTest.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ActiveTest.Caption = "测试";
            this.col_ActiveTest.ColumnEdit = this.repTest;
            this.col_ActiveTest.ColumnEditBackColor = Color.FromArgb(27, 47, 84);
            this.col_ActiveTest.FieldName = "ActiveTest";
            this.col_ActiveTest.IsCustomImageColumn = false;
            this.col_ActiveTest.Name = "col_ActiveTest";
            this.col_ActiveTest.OptionsColumn.AllowEdit = false;
            this.col_ActiveTest.OptionsColumn.ReadOnly = true;
            this.col_ActiveTest.OptionsColumn.TabStop = false;
            this.col_ActiveTest.Visible = true;
            this.col_ActiveTest.VisibleIndex = 2;
            // 
            // repTest
            // 
            this.repTest.Caption = "测试";
            this.repTest.LinkColor = Color.FromArgb(221, 221, 221);
            this.repTest.Name = "repTest";
            this.repTest.SingleClick = true;
            this.repTest.StartKey = new DevExpress.Utils.KeyShortcut(Keys.None);
            this.repTest.StartLinkOnClickingEmptySpace = false;
            // 
            // col_Detail
            // 
            this.col_Detail.AppearanceCell.BackColor = Color.Transparent;
            this.col_Detail.AppearanceCell.Options.UseTextOptions = true;
            this.col_Detail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Detail.Caption = "明细";
            this.col_Detail.ColumnEdit = this.repSet;
            this.col_Detail.ColumnEditBackColor = Color.FromArgb(27, 47, 84);
            this.col_Detail.FieldName = "Detail";
            this.col_Detail.IsCustomImageColumn = false;
            this.col_Detail.Name = "col_Detail";
            this.col_Detail.OptionsColumn.AllowEdit = false;
            this.col_Detail.OptionsColumn.ReadOnly = true;
            this.col_Detail.OptionsColumn.TabStop = false;
            this.col_Detail.Visible = true;
            this.col_Detail.VisibleIndex = 3;
            // 
            // repSet
            // 
            this.repSet.Caption = "设置";
            this.repSet.LinkColor = Color.FromArgb(221, 221, 221);
            this.repSet.Name = "repSet";
            this.repSet.SingleClick = true;
            this.repSet.StartKey = new DevExpress.Utils.KeyShortcut(Keys.None);
            this.repSet.StartLinkOnClickingEmptySpace = false;
            // 
            // gcList
            // 
            this.gcList.BottomLineColor = Color.FromArgb(51, 51, 51);
            this.gcList.Dock = DockStyle.Fill;
            this.gcList.HeaderLineColor = Color.FromArgb(102, 102, 102);
            this.gcList.IsDrawBottomLine = false;
            this.gcList.IsDrawHeaderLine = true;
            gridLevelNode1.RelationName = "Level1";
            this.gcList.LevelTree.Nodes.AddRange(new GridLevelNode[] {
            gridLevelNode1});
            this.gcList.Location = new Point(0, 33);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTest,
            this.repSet});
            this.gcList.Size = new Size(1055, 429);
            this.gcList.TabIndex = 0;
            this.gcList.UseDisabledStatePainter = false;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            // 
            // ActiveSetDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1055, 514);
            this.Controls.Add(this.gcList);
            this.Controls.Add(this.panlBottom);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = true;
            this.MinimumSize = new Size(670, 470);
            this.Name = "ActiveSetDialog";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Text = "通讯软件设置";
            this.panlBottom.ResumeLayout(false);
            this.panlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
