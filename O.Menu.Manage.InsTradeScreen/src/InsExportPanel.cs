using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.LogicServiceOP;
using O.Common.Public;
using O.Common.Thread;
using ShareMemLib;
using System.IO;
using System.ComponentModel.Design;
using HSUCF.Controls;
using O.EquityCommon;
using System.Runtime.InteropServices;
using O.BizCommon.H5Service;
using O.EquityCommon.Model;
using System.Diagnostics;

namespace O.Menu.Manage.InsTradeScreen
{
    [ToolboxItem(true)]
    public partial class InsExportPanel : OUserControl, IInsExportPanel
    {

        /// <summary>
        /// Size of the shared-memory mapping used to pass parameters to the trading assistant
        /// process; both sides must agree on it.
        /// </summary>
        private const int m_memSize = 4096000;
        private ShareMemLib.ShareMem MemDB = new ShareMemLib.ShareMem();
        private string MemoryName = "Oplus_cwtView_InsProcessParam";//映射文件名称
        private string ShareMemoryProcessParam = "InsTrade";//共享内存参数
        private string ShareMemoryProcessName = "IBSPackageProcess.exe";//客户端进程名称
        private string ShareMemoryProcessPath = "\\IBSPackageInApp\\IBSPackageProcess.exe";//客户端进程位置

        private bool IsShareMemoryInit = false;//共享内存是否初始化
        public bool IsHaveTradeAssist_2 = false;//是否安装了篮子交易辅助工具,根据是否有这个进程来判断
        public bool IsHaveTradeAssist_1 = false;//是否安装了篮子交易辅助工具
        public FeDaemon _daemon;//后台线程
        private AsyncManager _asynManager;
        private int _operator;//操作员
        private int _companyId;//分公司
        private string _rzrqSingleAllDirections = "2;5;26;27;35;36";//融资融券单笔买入，卖出，中签，强平
        private string _rzrqRepayAllDirections = "38;39;40";//融资还款，证券罚没，平仓
        private string _rzrqDepositAllDirections = "11;12;13";//存入保证金，提取保证金，授予担保品
        private OEquityTradeInsStockCacheTreeController<IComboInsEntity, ComboInsEntity, ComboInsGroupEntity> _insCacheView;//详单缓存
        private IInsExportPresenter _presenter;
        private int _hWnd;//窗体句柄
        private EventWaitHandle _hExit;//线程终中止信号量

#if DUPLICATE_COPY // the control fields are declared again in InsExportPanel.Designer.cs, the copy built
        private IContainer components;
        private OPanel pnlBottom;
        private OPanel pnlSelect;
        private OFlatButton btnReverse;
        private OFlatButton btnNone;
        private OFlatButton btnAll;
        private OPanel pnlState;
        private ORadioButton rbtAll;
        private ORadioButton rbtCancel;
        private OPanel pnlTop;
        private OFlatButton oFlatButton1;
        private OFlatButton oFlatButton2;
        private OFlatButton oFlatButton3;
        private OFlatButton btnExport;
        private OTreeList tlstIns;
        private OTreeListColumn col_PrimaryKey;
        private OTreeListColumn col_ParentKey;
        private OTreeListColumn col_InsBatchSerialNo;
        private OTreeListColumn col_InsId;
        private OTreeListColumn col_FundName;
        private OTreeListColumn col_AssetName;
        private OTreeListColumn col_ReportCode;
        private OTreeListColumn col_StockName;
        private OTreeListColumn col_EntrustDirection;
        private OTreeListColumn col_InsAmount;
        private OTreeListColumn col_InsPrice;
        private OTreeListColumn col_InsBalance;
        private OTreeListColumn col_UnEntrustAmount;
        private OTreeListColumn col_EntrustAmount;
        private OTreeListColumn col_EntrustBalance;
        private OTreeListColumn col_TodayDealAmount;
        private OTreeListColumn col_DealBalance;
        private OTreeListColumn col_DealAvgPrice;
        private OTreeListColumn col_DealRatio;
        private OTreeListColumn col_EntrustRatio;
        private OTreeListColumn col_InsStatus;
        private OTreeListColumn col_InsBeginDate;
        private OTreeListColumn col_InsEndDate;
        private OTreeListColumn col_DirectOperator;
        private OTreeListColumn col_new;
        private OTreeListColumn col_InsPriority;
        private OTreeListColumn col_LastPrice;
        private OTreeListColumn col_TradeStatus;
        private OTreeListColumn col_UnEntrustBalance;
        private OTreeListColumn col_Combi;
        private OTreeListColumn col_Remark;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private OTreeListColumn col_IsInsExportText;
        private OLabelTextBox txtFilePath;
        private OFlatButton btnPathSelect;
        private OFlatButton btnOpenPath;
        private OSeparateLabel oSeparateLabel1;
        private OSeparateLabel oSeparateLabel2;
        private ORadioButton rbtDealFinish;
        private ORadioButton rbtEntrustFinish;
        private ORadioButton rbtEntrustUnfinish;
        private OButton btnSet;
        private OPanel pnlselectbasket;
        private ORadioButton rbPkgExported;
        private ORadioButton rbPkgUnExport;
        private ORadioButton rbPkgAll;
        private OCheckBox cbPkgShow;
        private OSeparateLabel oSeparateLabel3;
        private OContextMenuStrip context;
        private hsToolStripMenuItem selectItem;
        private OTreeListColumn col_MarketName;
        private ToolStripMenuItem UnselectItem;
        private OTreeListColumn col_Selected;
        private OSeparateLabel oSeparateLabel;
        private OFlatButton btnDeal;
        private OFlatButton btnDealBack;
        private OTreeListColumn col_TargetAssetName;
        private OTreeListColumn col_TargetCombiName;
        private OTreeListColumn col_InsFillAmount;
        private OFlatButton btnReSetFillAmount;
        private OCheckBox cbNewShow;
#endif

        public InsExportPanel()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // The named, manual-reset handle is visible to other code in the process under the
            // same name, so DaemonStop's Set stays signalled for every waiter until it is reset.
            _hExit = new EventWaitHandle(false, EventResetMode.ManualReset, "Daemon.WaitHandle.Ins");
            _operator = GContext.Get<IAppSession>().OperatorInfo.OperatorNo;
            _companyId = GContext.Get<IAppSession>().CompanyId;
            _asynManager = new AsyncManager(OnError);
            _presenter = new InsExportPresenter(this);

            // An empty export path is replaced with the desktop folder on first load, so the
            // export button's empty-path check only triggers if the path is cleared later.
            if (PackageInsExport.InstanceLocal.ExportPath == "")
            {
                PackageInsExport.InstanceLocal.ExportPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
            }
            txtFilePath.Value = PackageInsExport.InstanceLocal.ExportPath;

            InitDataSource();
            ArchiveExcel();
            CheckAutoRight();

            this.cbNewShow.Checked = PackageInsExport.Instance.IsNewShow1;

            #region 是否显示组合篮子eams委托情况
            this.cbPkgShow.Checked = PackageInsExport.Instance.IsPkgShow;
            if (this.cbPkgShow.Checked)
            {
                rbPkgAll.Enabled = true;
                rbPkgUnExport.Enabled = true;
                rbPkgExported.Enabled = true;
                // PkgOption 0 and 1 both select "all"; any value outside 0 to 3 leaves the radio
                // buttons as the designer set them.
                switch (PackageInsExport.Instance.PkgOption)
                {
                    case 0:
                        this.rbPkgAll.Checked = true;
                        break;
                    case 1:
                        this.rbPkgAll.Checked = true;
                        break;
                    case 2:
                        this.rbPkgUnExport.Checked = true;
                        break;
                    case 3:
                        this.rbPkgExported.Checked = true;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                rbPkgAll.Enabled = false;
                rbPkgUnExport.Enabled = false;
                rbPkgExported.Enabled = false;
                // With basket display off, all three basket radio buttons are unchecked, so none
                // of them acts as a filter.
                this.rbPkgAll.Checked = false;
                this.rbPkgUnExport.Checked = false;
                this.rbPkgExported.Checked = false;
            }

            #endregion

            // RefreshData runs after the filter controls are restored, so the first load already
            // uses the saved filter.
            RefreshData();
            InitAutoAssist();
        }

        /// <summary>
        /// 刷新详单数据
        /// </summary>
        public void RefreshData()
        {
            _insCacheView.RefreshFromCache();
            tlstIns.RefreshDataSource();
            // Check marks are cleared after every refresh, so a filter change or a refresh always
            // drops the current selection before export.
            tlstIns.ClearNodeDataChecked();
            // Focus moves to the first node only when nothing is focused, so an existing focus
            // survives a refresh.
            if (tlstIns.FocusedNode == null && tlstIns.Nodes.Count > 0)
            {
                tlstIns.FocusedNode = tlstIns.Nodes[0];
            }
        }

        /// <summary>
        /// 停止后台线程
        /// </summary>
        public void DaemonStop()
        {
            // The exit handle is set only when a daemon exists; without one, threads waiting on
            // the named handle are not released here.
            if (_daemon != null)
            {
                _daemon.Stop();
                _hExit.Set();
            }
        }

        /// <summary>
        /// 错误处理
        /// </summary>
        public void OnError(Exception exception)
        {
            // Errors can come from the async manager's worker threads, so the message box is
            // marshalled to the UI thread.
            if (InvokeRequired)
            {
                Invoke(new Action<Exception>(OnError), exception);
                return;
            }
            OMsgBoxUtility.ShowException(FindForm(), exception, true);
        }

        /// <summary>
        /// 异步震动
        /// </summary>
        /// <param name="path">路径</param>
        public void Shake(string path, int shake = 0)
        {
            // Runs ActiveShake in the background; shake defaults to 0.
            _asynManager.BeginInvoke<string, int>(ActiveShake, path, shake);
        }


        private void btnExport_Click(object sender, EventArgs e)
        {
            if (PackageInsExport.InstanceLocal.ExportPath == "")
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请输入导出路径！");
                return;
            }

            List<TreeListNode> selectNodeList = tlstIns.GetAllCheckedNodes();
            if (selectNodeList.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请勾选要正在导出的批次！");
                return;
            }

            // Only one export may run at a time; a second click while one is running is logged and
            // ignored instead of queued.
            if (_asynManager.IsRunning<List<TreeListNode>>(ExportInsProc))
            {
                GContext.Get<ILogManager>().LogMenu_Warn("批次导出执行中，策略加载不成功", "请稍等片刻再重新加载导出的批次！");
                return;
            }
            // The checked node list is captured on the UI thread before the export starts in the
            // background.
            _asynManager.BeginInvoke<List<TreeListNode>>(ExportInsProc, selectNodeList);
        }

        private void btnPathSelect_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog openFileDlg = new FolderBrowserDialog();

            if (openFileDlg.ShowDialog(FindForm()) == DialogResult.OK)
            {
                txtFilePath.Value = openFileDlg.SelectedPath;
                // The chosen folder is saved at once, so later exports and reloads use it without
                // another Leave event.
                PackageInsExport.InstanceLocal.ExportPath = txtFilePath.Value;
                PackageInsExport.InstanceLocal.Save();
            }
        }

        private void btnOpenPath_Click(object sender, EventArgs e)
        {
            string path = txtFilePath.Value.Trim();
            if (path == "")
            {
                return;
            }

            if (!Directory.Exists(path))
            {
                OMsgBoxUtility.ShowTips(FindForm(), "目录不存在:" + path + "，请重新选择目录！");
                return;
            }

            ProcessStartInfo proc = new ProcessStartInfo("explorer.exe");
            // The "/e," prefix opens the folder in Explorer's folder-tree view.
            proc.Arguments = @"/e," + path;
            Process.Start(proc);
        }

        private void txtFilePath_Leave(object sender, EventArgs e)
        {
            // Leave also fires while the panel is being hidden, and no prompt should appear then.
            if (!Visible)
            {
                return;
            }

            string path = txtFilePath.Value.Trim();
            if (path == "")
            {
                OMsgBoxUtility.ShowTips(FindForm(), "路径不能为空，请重新输入！");
                // An empty or missing folder is rejected and the box is put back to the last saved
                // path, so the stored path is only ever replaced by an existing directory.
                txtFilePath.Value = PackageInsExport.InstanceLocal.ExportPath;
                return;
            }

            if (!Directory.Exists(path))
            {
                OMsgBoxUtility.ShowTips(FindForm(), "目录不存在:" + path + "，请重新输入！");
                txtFilePath.Value = PackageInsExport.InstanceLocal.ExportPath;
                return;
            }

            PackageInsExport.InstanceLocal.ExportPath = path;
            PackageInsExport.InstanceLocal.Save();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            ActiveSetDialog dialog = new ActiveSetDialog(this);
            dialog.Daemon = _daemon;
            dialog.ShowDialog(FindForm());
            // The dialog is modal, so it is disposed only after it closes.
            dialog.Dispose();
        }

        /// <summary>
        /// 重置已发指令累计成交量
        /// </summary>
        private void btnReSetFillAmount_Click(object sender, EventArgs e)
        {
            // No is the default button, so pressing Enter does not reset anything.
            if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), "确定重置选中批次的已发指令累计成交量？", FocusedMessageBoxButton.No, true))
            {
                return;
            }

            int businessDate = GContext.Get<IAppSession>().BizDate.ShBizDate;
            var rows = new List<InsFillAmountItem>();

            // This works on the highlighted rows (Selection), not the check boxes used by export.
            foreach (TreeListNode node in tlstIns.Selection)
            {
                IComboInsEntity comboIns = tlstIns.GetDataRecordByNode(node) as IComboInsEntity;
                if (comboIns == null) continue;

                if (comboIns is ComboInsEntity)
                {
                    ComboInsEntity tITEntity = comboIns as ComboInsEntity;
                    // Instructions whose InsFillAmount is already 0 are skipped, so nothing is
                    // sent for them.
                    if (tITEntity.InsFillAmount == 0)
                    {
                        continue;
                    }
                    InsFillAmountItem row = new InsFillAmountItem();
                    row.InsId = tITEntity.InsId;
                    row.InsStockId = tITEntity.InsStockID;
                    row.BizDate = businessDate;
                    // The value sent is the current EntrustAmount, not 0: the accumulated fill
                    // amount is reset to what has been entrusted so far.
                    row.InsFillAmount = tITEntity.EntrustAmount;
                    rows.Add(row);
                }
                else if (comboIns is ComboInsGroupEntity)
                {
                    ComboInsGroupEntity comboInsGroup = comboIns as ComboInsGroupEntity;
                    // The group's detail list is locked because the cache may change it on another
                    // thread while it is walked.
                    lock (comboInsGroup.Detail)
                    {
                        comboInsGroup.Detail.Cast<ComboInsEntity>().ToList().ForEach(detail =>
                        {
                            if (detail.InsFillAmount == 0)
                            {
                                // Return here skips only this detail item, the same as continue in
                                // a loop.
                                return;
                            }
                            InsFillAmountItem row = new InsFillAmountItem();
                            row.InsId = detail.InsId;
                            row.InsStockId = detail.InsStockID;
                            row.BizDate = businessDate;
                            row.InsFillAmount = detail.EntrustAmount;
                            rows.Add(row);
                        });
                    }
                }
            }

            // If every selected item already had a fill amount of 0, no request is sent.
            if (rows.Count == 0)
            {
                return;
            }
            PackageInsActive.Instance.ReSetFillAmount(rows);
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            // The data source is locked so cache refreshes cannot change the nodes while check
            // states are being set.
            lock (tlstIns.DataSource)
            {
                // Only top-level nodes are visited; child nodes keep their own check state.
                foreach (TreeListNode no in tlstIns.Nodes)
                {
                    TreeListNode node = no as TreeListNode;
                    IComboInsEntity comboIns = tlstIns.GetDataRecordByNode(node) as IComboInsEntity;

                    // Only InsType '2' rows can be checked; every other row is always unchecked by
                    // Select All.
                    if (comboIns.InsType != '2')
                    {
                        node.Checked = false;
                        continue;
                    }

                    if (comboIns is ComboInsGroupEntity)
                    {
                        // A group with no child nodes (for example, all children filtered out) is
                        // never checked, so an empty batch cannot be exported.
                        if (node.Nodes == null || node.Nodes.Count == 0)
                        {
                            node.Checked = false;
                            continue;
                        }
                        ComboInsGroupEntity matItem = comboIns as ComboInsGroupEntity;
                        // Status '6' is excluded, both for groups (read from the group's
                        // DefaultValue item) and for single instructions.
                        if (matItem.DefaultValue.CacheItem.InsStatus == '6')
                        {
                            node.Checked = false;
                            continue;
                        }

                        node.Checked = true;
                    }

                    if (comboIns is ComboInsEntity)
                    {
                        ComboInsEntity tITEntity = comboIns as ComboInsEntity;
                        if (tITEntity.InsStatus == '6')
                        {
                            node.Checked = false;
                        }
                        else
                        {
                            node.Checked = true;
                        }
                    }

                }
            }
        }

        private void btnNone_Click(object sender, EventArgs e)
        {
            lock (tlstIns.DataSource)
            {
                tlstIns.UncheckAll();
            }
        }

        private void btnReverse_Click(object sender, EventArgs e)
        {
            lock (tlstIns.DataSource)
            {
                // Applies the same rules as Select All; only rows that pass them have their check
                // toggled, and the rest are forced unchecked.
                foreach (TreeListNode no in tlstIns.Nodes)
                {
                    TreeListNode node = no as TreeListNode;
                    IComboInsEntity comboIns = tlstIns.GetDataRecordByNode(node) as IComboInsEntity;

                    if (comboIns.InsType != '2')
                    {
                        node.Checked = false;
                        continue;
                    }


                    if (comboIns is ComboInsGroupEntity)
                    {
                        if (node.Nodes == null || node.Nodes.Count == 0)
                        {
                            node.Checked = false;
                            continue;
                        }

                        ComboInsGroupEntity matItem = comboIns as ComboInsGroupEntity;
                        if (matItem.DefaultValue.CacheItem.InsStatus == '6')
                        {
                            node.Checked = false;
                            continue;
                        }

                        // This is the same filter as Select All, but the state is toggled instead
                        // of set.
                        node.Checked = !node.Checked;
                    }

                    if (comboIns is ComboInsEntity)
                    {
                        ComboInsEntity tITEntity = comboIns as ComboInsEntity;
                        if (tITEntity.InsStatus == '6')
                        {
                            node.Checked = false;
                        }
                        else
                        {
                            node.Checked = !node.Checked;
                        }
                    }
                }
            }
        }

        private void cbNewShow_Click(object sender, EventArgs e)
        {
            RefreshData();
            SavePkgFilter();
        }

        private void rbt_Click(object sender, EventArgs e)
        {
            // Shared handler for all filter radio buttons. Clicking an already checked button
            // still refreshes, but a button that is being unchecked does nothing.
            RadioButton rb = sender as RadioButton;
            if (rb == null)
            {
                return;
            }
            if (!rb.Checked)
            {
                return;
            }
            RefreshData();

            // Only the basket filter choice is saved; the instruction status filter is not.
            if ((rb.Name == "rbPkgAll") || (rb.Name == "rbPkgUnExport") || (rb.Name == "rbPkgExported"))
            {
                SavePkgFilter();
            }

        }

        private void cbPkgShow_Click(object sender, EventArgs e)
        {
            if (this.cbPkgShow.Checked)
            {
                rbPkgAll.Enabled = true;
                rbPkgUnExport.Enabled = true;
                rbPkgExported.Enabled = true;
                // Turning basket display on always goes back to "all" instead of the last saved
                // option.
                this.rbPkgAll.Checked = true;
            }
            else
            {
                rbPkgAll.Enabled = false;
                rbPkgUnExport.Enabled = false;
                rbPkgExported.Enabled = false;
                this.rbPkgAll.Checked = false;
                this.rbPkgUnExport.Checked = false;
                this.rbPkgExported.Checked = false;
            }
            RefreshData();
            SavePkgFilter();
        }

        /// <summary>
        /// Win32 window lookups, used to find the assistant process's windows by class name and
        /// owning process id.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetClassName(int hWnd, StringBuilder lpClassName, int nMaxCount);
        [DllImport("user32.dll")]
        public static extern int EnumWindows(EnumWindowsProc lpfn, int lParam);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int id);
    }
}
