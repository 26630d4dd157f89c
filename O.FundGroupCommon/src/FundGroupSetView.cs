/*
 * Drives a screen that shows fund groups in a tree (tlstGroup) beside two grids, and fills the
 * tree once the client caches are ready. OnLoad either shows data at once or starts GetData in the
 * background, which polls the Fund, Asset, Combi and Operator caches every 500 ms and then returns
 * to the UI thread. AsyncShowData binds the tree to _list, starts a visible-only refresh of the
 * waiting grid and asks the presenter for groups; LoadDataLsBack and OnError bring the result back
 * onto the UI thread. Loaded groups are ordered and numbered, and for group types other than "3",
 * accountMultiComb_ValueChanged moves the groups whose OperatorName matches the selected items
 * between the oriFundGroupData pool and _list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraLayout.Utils;

using Microsoft.Office.Interop.Excel;
using NPOI.SS.Formula.Eval;
using NPOI.SS.Formula.Functions;

using HSUCF.Grid;
using HSUCF.Controls;
using AMF.Common;
using AMF.Common.Property;
using AMF.GlobalContext;
using AMF.BusinessCalendar;
using AMF.BaseControlWF;
using AMF.TaskWF;

using AMF.BizControlWF.GridControls;
using AMF.BizControlWF.TreeListControls;

using AMF.Cache;
using AMF.Cache.DataQuery;
using AMF.Cache.DataForUser;

using AMF.Service.Common;
using AMF.Service.Proxy;
using AMF.Service.Proxy.OP.DataContract;
using AMF.Service.Proxy.EQ;
using AMF.Service.Proxy.EQ.DataContract;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 基金组合设置界面
    /// </summary>
    public partial class FundGroupSetView : OUserControl
    {
        /// <summary>
        /// 所有组合
        /// </summary>
        private const int CNS_ALL_FUNDGROUP_KEY = -1;

        private const string CNS_ALL_FUNDGROUP_NAME = "所有";

        /// <summary>
        /// 新组: the fixed group that keeps its place and always takes imported weights
        /// </summary>
        private const string QuickSearch = "新组";

        private const int CNS_MaxGroupCount = 100;

        /// <summary>
        /// Milliseconds between automatic refreshes of the waiting grid, passed to the registration
        /// in AsyncShowData.
        /// </summary>
        private const int RefreshInterval = 2000;

        /// <summary>
        /// 默认输入组合名称
        /// </summary>
        private string defaultNewGroupName = "新组合";


        #region 变量定义
        private int _operator;

        private int _companyId;

        /// <summary>
        /// Set in OnLoad from the session's BizDate.ShBizDate, together with the operator number
        /// and company id above.
        /// </summary>
        private int _systemDate;

        /// <summary>
        /// Asset pairs from the last load, replaced as a whole by LoadDataLsBack rather than
        /// merged.
        /// </summary>
        private List<FundAssetPairMix> fundAssetAll = new List<FundAssetPairMix>();

        private IFundGroupSetPresenter _presenter;

        /// <summary>
        /// The tree's data source; it may start with one ParentFundGroupSetData header, followed by
        /// FundGroupSetData entries.
        /// </summary>
        private List<IFundGroupSetData> _list = new List<IFundGroupSetData>();

        private FundAssetPairMix _lastUpdateEntity = new FundAssetPairMix();

        private string _lastHitColumn = string.Empty;

        /// <summary>
        /// Number of groups in the last non-empty load.
        /// </summary>
        private int oriGroupNum;

        /// <summary>
        /// Counter used to hand out OrderId values, reset to 1 on each load.
        /// </summary>
        private int orderIndex = 1;

        private string oldName = null;

        private string oldGroupType = null;

        private int _menuId;

        private string _menuName = "";

        private string _groupType = "";

        /// <summary>
        /// Pool of loaded groups that the tree is not showing at the moment; it is emptied for
        /// group type "3", where the tree shows every group.
        /// </summary>
        private List<FundGroupSetData> oriFundGroupData = new List<FundGroupSetData>();
        #endregion

        public event Action<bool> SaveBack;

        /// <summary>
        /// Only stores the menu id, menu name and group type; everything that needs the session,
        /// the caches or the presenter waits for OnLoad.
        /// </summary>
        public FundGroupSetView(int menuId, string menuName, string groupType)
        {
            InitializeComponent();

            this._menuId = menuId;

            this._menuName = menuName;

            this._groupType = groupType;

            if (FormHelper.IsDesignMode())
            {
                return;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // Runs before the query so the combo is filled, or hidden, before LoadDataLsBack sets
            // its Value.
            this.InitMultiCombo();

            this._presenter = new FundGroupSetPresenter(this);

            this._operator = GContext.Get<IAppSession>().OperatorInfo.OperatorNo;
            this._companyId = GContext.Get<IAppSession>().CompanyId;
            this._systemDate = GContext.Get<IAppSession>().BizDate.ShBizDate;

            IFundCacheTable fundTable = GContext.Get<IClientCacheReader>().Fund;
            IAssetCacheTable assetTable = GContext.Get<IClientCacheReader>().Asset;
            ICombiCacheTable combTable = GContext.Get<IClientCacheReader>().Combi;
            IOperatorCacheTable operTable = GContext.Get<IClientCacheReader>().Operator;

            // When all four caches have finished, data is shown synchronously and the background
            // wait is skipped.
            if (fundTable.Status == CacheInitStatus.Finished && assetTable.Status == CacheInitStatus.Finished && combTable.Status == CacheInitStatus.Finished && operTable.Status == CacheInitStatus.Finished)
            {
                this.AsyncShowData();
                return;
            }
            else
            {
                //当前正在运行时启动运行GetData,就需要停止已有的GetData方法
                if (GContext.Get<AsyncManager>().IsRunning(GetData))
                {
                    //异步方法不允许重复注册
                    GContext.Get<AsyncManager>().StopInvoke(GetData);
                }

                // GetData runs off the UI thread and calls AsyncShowData only after the caches
                // finish, so OnLoad returns without waiting.
                GContext.Get<AsyncManager>().BeginInvoke(GetData);
            }
        }

        private void InitMultiCombo()
        {
            // For group type "3" the combo is hidden and gets no items, so the tree is not
            // filtered by it (see LoadDataLsBack).
            if (this._groupType == "3")
            {
                this.accountMultiComb.Visible = false;
                return;
            }
            // These fixed codes are the values accountMultiComb_ValueChanged compares with each
            // group's OperatorName to choose which groups the tree shows.
            List<string> items = new List<string>();
            items.Add("1000");
            items.Add("1006");
            items.Add("1008");
            items.Add("1009");
            items.Add("1010");
            items.Add("1011");
            items.Add("1012");
            items.Add("1013");
            items.Add("1017");
            items.Add("1018");
            this.accountMultiComb.DataSource = items;
        }

        private void GetData(AsyncContext context)
        {
            IFundCacheTable fundTable = GContext.Get<IClientCacheReader>().Fund;
            IAssetCacheTable assetTable = GContext.Get<IClientCacheReader>().Asset;
            ICombiCacheTable combTable = GContext.Get<IClientCacheReader>().Combi;
            IOperatorCacheTable operTable = GContext.Get<IClientCacheReader>().Operator;

            // Checks the four cache statuses every 500 ms and leaves the loop only when all of
            // them report Finished.
            while (fundTable.Status != CacheInitStatus.Finished || assetTable.Status != CacheInitStatus.Finished || combTable.Status != CacheInitStatus.Finished || operTable.Status != CacheInitStatus.Finished)
            {
                System.Threading.Thread.Sleep(500);
            }

            // AsyncShowData touches controls, so InvokeUI hands it back to the UI thread.
            GContext.Get<AsyncManager>().InvokeUI(this.AsyncShowData);
        }

        /// <summary>
        /// 异步取组合信息
        /// </summary>
        private void AsyncShowData()
        {
            // The tree is bound before the query so that it holds the same _list instance that
            // LoadDataLsBack later clears and refills.
            this.InitDataSource();
			// RefreshWaitingData then reruns every RefreshInterval while the control is visible.
			this.RegisterVisibleAutoRunHandler(this.RefreshWaitingData, FundGroupSetView.RefreshInterval, true);
            // The three loading panels stay up until LoadDataLsBack or OnError hides them.
            this.tlstGroup.ShowLoadingPanel();
            this.waitingGroupView.ShowLoadingPanel();
            this.selectedGroupView.ShowLoadingPanel();
            _presenter.AsyncFundGroupQuery();//异步查询组合
        }


        public void OnError(System.Exception exception)
        {
            if (this.InvokeRequired)
            {
                // Invoke makes the calling thread wait until the UI thread has hidden the panels
                // and shown the message, unlike LoadDataLsBack, which posts with BeginInvoke and
                // returns at once.
                this.Invoke(new Action<Exception>(OnError), exception);
                return;
            }
            this.tlstGroup.HideLoadingPanel();
            this.waitingGroupView.HideLoadingPanel();
            this.selectedGroupView.HideLoadingPanel();
            OMsgBoxUtility.ShowException(this.FindForm(), exception);
        }

        public void LoadDataLsBack(List<FundGroupSetData> fundGroupList, List<FundAssetPairMix> fundAssetData)
        {
            // A result that arrives after the control is disposed is dropped.
            if (this.IsDisposed == true)
            {
                return;
            }
            //异步调用接口
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<List<FundGroupSetData>, List<FundAssetPairMix>>(this.LoadDataLsBack), fundGroupList, fundAssetData);
                return;
            }
            this.tlstGroup.HideLoadingPanel();
            this.waitingGroupView.HideLoadingPanel();
            this.selectedGroupView.HideLoadingPanel();
            this.fundAssetAll.Clear();
            this.fundAssetAll.AddRange(fundAssetData);
            this._list.Clear();
            // With no groups, both grids get fresh empty lists and the tree shows the now-empty
            // _list; oriGroupNum and oriFundGroupData keep their earlier values.
            if (fundGroupList == null || fundGroupList.Count == 0)
            {
                this.selectedGroup.DataSource = new List<FundAssetPairMix>();
                this.waitingGroup.DataSource = new List<WaitingFundAsset>();
                this.selectedGroup.RefreshDataSource();
                this.waitingGroup.RefreshDataSource();
                RefreshTreeData();
                return;
            }

            // Sorts by FundGroupID, then OperatorName; the two FindAll calls then put "管理人" groups
            // first, each part keeping this order. Example: IDs 5 ("管理人"), 2 ("1000") and 3
            // ("管理人") sort to 2, 3, 5, end as 3, 5, 2 and get OrderId 1, 2, 3.
            fundGroupList = fundGroupList.OrderBy(m => m.FundGroupID).ThenBy(n => n.OperatorName).ToList();

            List<FundGroupSetData> allList = new List<FundGroupSetData>();
            allList.AddRange(fundGroupList.FindAll(m => m.OperatorName == "管理人"));
            allList.AddRange(fundGroupList.FindAll(m => m.OperatorName != "管理人"));
            orderIndex = 1;
            foreach (FundGroupSetData item in allList)
            {
                item.OrderId = orderIndex++;
            }
            this.oriGroupNum = allList.Count;
            oriFundGroupData.Clear();
            foreach (FundGroupSetData groupItem in allList)
            {
                oriFundGroupData.Add(DeepCopy.DeepCopyByXml(groupItem));
            }
            if (this._groupType == "3")
            {

                List<FundGroupSetData> ps = allList.FindAll(m => m.OperatorName == "产品分类");
                // A header built from the first "产品分类" group is put at the head of _list only when
                // two or more such groups exist.
                if (ps.Count > 1)
                {
                    _list.Add(new ParentFundGroupSetData()
                    {
                        FundGroupName = ps[0].FundGroupName,
                        FundGroupID = ps[0].FundGroupID,
                        OperatorName = ps[0].OperatorName
                    });
                }
                // _list receives the objects from allList itself, in the same order allList
                // already has.
                _list.AddRange(allList.FindAll(m => m.OperatorName == "管理人"));
                _list.AddRange(allList.FindAll(m => m.OperatorName != "管理人"));
                // oriFundGroupData holds the groups the tree does not show (see
                // accountMultiComb_ValueChanged); here the tree shows them all.
                oriFundGroupData.Clear();
            }
            else
            {
                // In this branch _list stays empty after the Clear above, and only
                // accountMultiComb_ValueChanged refills it, by taking groups out of
                // oriFundGroupData that match the selected items.
                accountMultiComb.Value = this._groupType;
            }
            RefreshTreeData();
        }

        private void InitDataSource()
        {
            // Binds the tree to the _list instance once. Later code changes _list in place and
            // calls RefreshDataSource, so assigning a new list to _list would leave the tree on
            // the old one.
            this.tlstGroup.DataSource = this._list;
        }

        private void RefreshTreeData()
        {
            this.tlstGroup.RefreshDataSource();
            // Focuses the first node only when nothing is focused, so an existing focus survives
            // the refresh.
            if (this.tlstGroup.FocusedNode == null && this.tlstGroup.Nodes.Count > 0)
            {
                this.tlstGroup.FocusedNode = this.tlstGroup.Nodes[0];
            }
        }

        /// <summary>
        /// 自动刷新待选数据
        /// </summary>
        [AutoRunGroup(AutoRunGroup.RunWhenVisible)]
        private void RefreshWaitingData()
        {
            // Runs on the timer registered in AsyncShowData and only re-reads the grid's current
            // data source.
            this.waitingGroup.RefreshDataSource();
        }

        private void RefreshSelectedData()
        {
            this.selectedGroup.RefreshDataSource();
        }

        private List<WaitingFundAsset> waitingOriData = new List<WaitingFundAsset>();
        private List<WaitingFundAsset> waitingFilterData = new List<WaitingFundAsset>();

        private IContainer components;
        private OPanel savePanel;
        private OFlatButtonH30 btnSave;
        private OLabel oLabel1;
        private OSeparateLabel oSeparateLabel1;
        private OSplitContainer oSplitContainer1;
        private OPanel fundGroupOperate;
        private OPanel fundGroupPanel;
        private OTreeList tlstGroup;
        private OPanel adjBtnPanel;
        private OSeparateLabel oSeparateLabel7;
        private OButton btnGroupMoveBottom;
        private OButton btnGroupMoveTop;
        private OButton btnGroupMoveDown;
        private OButton btnGroupMoveUp;
        private OFlatButtonH28 btnNewGroup;
        private OSplitContainer oSplitContainer2;
        private OPanel waitingArea;
        private OPanel filterPanel;
        private OGridControl waitingGroup;
        private OGridView waitingGroupView;
        private OPanel filterHead;
        private OLabelNumericUpDown assetUnitValue;
        private OSeparateLabel oSeparateLabel6;
        private OLabelNumericUpDown fundIni;
        private OLabelNumericUpDown fundUnitValue;
        private OLabelTextBox lblReportName;
        private OPanel selectedDetailArea;
        private OPanel oPanel2;
        private OSeparateLabel oSeparateLabel5;
        private OFlatButtonH30 btnWeightExport;
        private OFlatButtonH30 btnWeightImport;
        private OPanel detailPanel;
        private OPanel detailHead;
        private OSeparateLabel oSeparateLabel4;
        private OLabel oLabel2;
        private OPanel moveArea;
        private OButton btnRemoveAll;
        private OButton btnRemove;
        private OButton btnAddAll;
        private OButton btnAdd;
        private OSeparateLabel oSeparateLabel2;
        private OLabelMultiComboBox accountMultiComb;
        private OGridControl selectedGroup;
        private OGridView selectedGroupView;

        private void accountMultiComb_ValueChanged(object sender, EventArgs e)
        {
            // When nothing is selected, the combo is set back to _groupType.
            if (this.accountMultiComb.GetSelectItems() == null)
            {
                this.accountMultiComb.Value = this._groupType;
            }
            if (this.accountMultiComb.GetSelectItems() != null && this.accountMultiComb.GetSelectItems().Count > 0)
            {
                // Every FundGroupSetData now in the tree goes back into the pool first, so the new
                // selection picks from all loaded groups and each group sits in only one of _list
                // or oriFundGroupData.
                foreach (IFundGroupSetData lis in _list)
                {
                    if (lis is FundGroupSetData)
                    {
                        oriFundGroupData.Add(lis as FundGroupSetData);
                    }
                }
                this._list.Clear();
                List<FundGroupSetData> allList = new List<FundGroupSetData>();
                foreach (var item in this.accountMultiComb.GetSelectItems())
                {
                    // Matching groups leave the pool as they are taken, so an item that appears
                    // twice in the selection adds nothing the second time. Example: a pool of A
                    // ("1000"), B ("1006") and C ("1000") with "1000" selected gives a tree of A
                    // and C and leaves B in the pool.
                    allList.AddRange(oriFundGroupData.FindAll(m => m.OperatorName == (item as string)));
                    oriFundGroupData.RemoveAll(m => m.OperatorName == (item as string));
                }
                // Same ordering as in LoadDataLsBack: by FundGroupID and OperatorName, then "管理人"
                // groups ahead of the rest.
                allList = allList.OrderBy(m => m.FundGroupID).ThenBy(n => n.OperatorName).ToList();
                List<FundGroupSetData> ps = allList.FindAll(m => m.OperatorName == "产品分类");
                // A new header is built on each change whenever two or more "产品分类" groups are
                // selected.
                if (ps.Count > 1)
                {
                    _list.Add(new ParentFundGroupSetData()
                    {
                        FundGroupName = ps[0].FundGroupName,
                        FundGroupID = ps[0].FundGroupID,
                        OperatorName = ps[0].OperatorName
                    });
                }
                _list.AddRange(allList.FindAll(m => m.OperatorName == "管理人"));
                _list.AddRange(allList.FindAll(m => m.OperatorName != "管理人"));
                RefreshTreeData();
            }
        }
    }
}
