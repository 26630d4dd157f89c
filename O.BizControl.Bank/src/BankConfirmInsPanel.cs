/*
 * Shows BankInsEntity instructions in a DevExpress grid, lets the user filter them with state
 * tabs, confirm or print the focused instruction, and tells subscribers whenever the focused row
 * changes. On load it creates a presenter and an OCacheViewController that fills gcIns from the
 * client BankIns cache, keeping only the current operator's MarketEnumPub.InterMarket items sorted
 * by priority and id. The grid's CustomRowFilter then narrows the rows by the checked radio tab,
 * while the display, image and style handlers swap in '--', status words, icons and colours per
 * instruction type. Confirmation always goes through InsDataDoubleClick, which gathers rows,
 * validates them, clears their new flag and opens a type-specific dialog; printing converts the
 * focused row into a DataSet for an RTF template. The presenter reports back through the
 * IBankInsPanelView members, which re-post to the UI thread where they check InvokeRequired.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.BizControl.GridControls;
using O.BizControl.Print;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.BizControl.Bank
{
    [ToolboxItem(true)]
    public partial class BankConfirmInsPanel : OUserControl, IBankInsPanelView
    {
        #region Date Declear

        /// <summary>
        /// Category under which the RowDoubleClick and SelectedRowChanged events are grouped in the
        /// designer's property grid.
        /// </summary>
        private const string COMMON_CATEGORY = "业务控件扩展事件";

        /// <summary>
        /// Signature of SelectedRowChanged; the entity argument is null whenever no data row is
        /// focused.
        /// </summary>
        public delegate void SelectedRowChangedEventHandler(object sender, BankInsEntity args);

        public delegate void DoubleClickEventHandler(object sender, BankInsEntity args);

        public const int MINLINE = Int32.MinValue;
        /// <summary>
        /// Assigned only in OnLoad, and only when the control is visible at load; RefreshData,
        /// RefreshFromServer, SetInsNewStatus and the set-completed flow all call it and so depend
        /// on that load having run.
        /// </summary>
        private IBankInsPanelPresenter _presenter;
        /// <summary>
        /// Binds gcIns to the BankIns client cache; built by GetCacheView and re-pulled whenever a
        /// radio tab is clicked.
        /// </summary>
        private OCacheViewController<BankInsEntity, IBankInsCache> _cacheView;
        /// <summary>
        /// Backing delegates for the custom event accessors below, so the control can invoke
        /// subscribers directly, as gvIns_FocusedRowChanged does with the selection delegate.
        /// </summary>
        private DoubleClickEventHandler _rowDoubleClick;
        private SelectedRowChangedEventHandler _selectedRowChanged;

        #endregion

        #region 自定义属性

        /// <summary>
        /// The grid's current source viewed as BankInsEntity rows; null when gcIns has no source or
        /// a source of another type.
        /// </summary>
        private IEnumerable<BankInsEntity> EnumList
        {
            get
            {
                return gcIns.DataSource as IEnumerable<BankInsEntity>;
            }
        }

        /// <summary>
        /// Rebuilt on every read: keeps only entities for which InsStock.IsNull() is false, and
        /// returns an empty list rather than null when the grid has no usable source.
        /// </summary>
        private List<BankInsEntity> InsList
        {
            get
            {
                if (EnumList != null)
                {
                    return EnumList.Where(o => !o.InsStock.IsNull()).ToList();
                }
                else return new List<BankInsEntity>();
            }
        }


        /// <summary>
        /// Public view of InsList; each read filters the grid source again and returns a fresh
        /// list, though the entities in it are the same objects the grid shows.
        /// </summary>
        [Browsable(false)]
        public List<BankInsEntity> SourceList
        {
            get
            {
                return InsList;
            }
        }

        #endregion

        #region 自定义事件

        /// <summary>
        /// The custom add and remove accessors keep handlers in the private delegate field, so this
        /// class can test and raise it itself.
        /// </summary>
        [Browsable(true)]
        [Category(COMMON_CATEGORY)]
        [Description("双击事件")]
        public event DoubleClickEventHandler RowDoubleClick
        {
            add
            {
                _rowDoubleClick += value;
            }
            remove
            {
                _rowDoubleClick -= value;
            }
        }

        /// <summary>
        /// Handlers stored here are called from gvIns_FocusedRowChanged with the focused entity, or
        /// with null when no data row is focused.
        /// </summary>
        [Browsable(true)]
        [Description("选中行改变事件")]
        [Category(COMMON_CATEGORY)]
        public event SelectedRowChangedEventHandler SelectedRowChanged
        {
            add
            {
                _selectedRowChanged += value;
            }
            remove
            {
                _selectedRowChanged -= value;
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// Only builds the designer layout; the presenter and cache view are created later in
        /// OnLoad, after the design-mode check.
        /// </summary>
        public BankConfirmInsPanel()
        {
            InitializeComponent();
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 加载
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Raises the Load event for outside subscribers before any data setup below.
            base.OnLoad(e);

            // When hosted in the designer, no presenter or cache view is created.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // A control that is hidden at load gets neither presenter nor cache view, so any later
            // call that uses them relies on this branch having run.
            if (Visible)
            {
                _presenter = new BankInsPanelPresenter(this);
                // Hides the grid's filter panel; row filtering is driven by the radio tabs through
                // CustomRowFilter instead.
                gvIns.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                // RunHandlerNow executes RefreshView, which makes the grid re-read its data and
                // re-apply CustomRowFilter.
                this.RunHandlerNow(RefreshView);
                GetCacheView();
            }
        }

        private void GetCacheView()
        {

            // Initial comparer that is replaced by one of the two branches below before it is ever
            // passed on.
            SortFunc<BankInsEntity> sortFunc = (param1, param2) => SortResult.Less;
            // With instruction priority enabled, rows are compared by InsPriority first and InsId
            // second: priorities 2 and 1 report the priority-2 row as Less, and equal priorities
            // with ids 30 and 12 report id 30 as Less.
            if (PubSysParamHelper.InsPriorityEnabled)
                sortFunc = (param1, param2) =>
                {
                    if (param1.InsPriority > param2.InsPriority) return SortResult.Less;
                    else if (param1.InsPriority < param2.InsPriority) return SortResult.Greater;
                    else if (param1.InsId > param2.InsId) return SortResult.Less;
                    else if (param1.InsId < param2.InsId) return SortResult.Greater;
                    else return SortResult.Equal;
                };
            else
                sortFunc = (param1, param2) =>
                {
                    // Without priority, InsId alone decides, the larger id being reported as Less
                    // and equal ids as Equal.
                    if (param1.InsId > param2.InsId) return SortResult.Less;
                    else if (param1.InsId < param2.InsId) return SortResult.Greater;
                    else return SortResult.Equal;
                };

            // The controller takes gcIns as its target, the BankIns collection of the FixCache
            // reader as its source, InsCacheFilter as the per-item predicate and the comparer
            // above; 1000 and false are controller settings passed on unchanged.
            _cacheView = new OCacheViewController<BankInsEntity, IBankInsCache>(gcIns
                , GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankIns
                , paramIn => InsCacheFilter(paramIn.CacheItem)
                , sortFunc
                , 1000
                , false);

            // Subscribing before CacheViewLoad makes the very first load also run the focused-row
            // logic that sets the buttons and notifies listeners.
            _cacheView.CacheViewRefreshed += _cacheView_CacheViewRefreshed;

            _cacheView.CacheViewLoad();
        }

        /// <summary>
        /// Maps a radio button name to a test on InsStatus using EntrustInsStatusEnumPub: rbtAll
        /// accepts any of three states, each of the other three names accepts one state, a null
        /// entity is rejected and an unknown name accepts every entity.
        /// </summary>
        private bool matchFunc(string type, BankInsEntity entity)
        {
            if (entity == null) return false;
            int[] states = { (int)EntrustInsStatusEnumPub.Completed, (int)EntrustInsStatusEnumPub.PartialCompleted, (int)EntrustInsStatusEnumPub.PartialOutstanding };
            switch (type)
            {
                case "rbtAll":
                    return states.Contains(entity.InsStatus);
                case "rbtFinish":
                    return (entity.InsStatus == (int)EntrustInsStatusEnumPub.Completed);
                case "rbtUnFinish":
                    return (entity.InsStatus == (int)EntrustInsStatusEnumPub.PartialCompleted);
                case "rbtCancel":
                    return (entity.InsStatus == (int)EntrustInsStatusEnumPub.PartialOutstanding);
                default:
                    return true;
            }
        }

        /// <summary>
        /// The focused-row handler reads the focus straight from gvIns, so null sender and args are
        /// enough to re-sync buttons and listeners after each cache refresh.
        /// </summary>
        private void _cacheView_CacheViewRefreshed(object sender, CacheViewRefreshedArgs e)
        {
            gvIns_FocusedRowChanged(null, null);
        }

        #region 包含状态
        /// <summary>
        /// Visibility test used by CustomRowFilter: a null status array shows every row; otherwise
        /// the tab's UnDealAmount checks run before each status comparison, so with rbtUnFinish
        /// checked a row whose UnDealAmount is 0 is hidden even if its status matches, and a row
        /// whose status matches no entry is hidden.
        /// </summary>
        private bool getVisible(BankInsEntity entity, char[] status)
        {
            if (status == null) return true;
            foreach (var item in status)
            {
                if (rbtUnFinish.Checked && entity.UnDealAmount <= 0)
                    return false;

                if (rbtFinish.Checked && entity.UnDealAmount > 0)
                    return false;

                if (entity.InsStatus == item) return true;
            }
            return false;
        }

        #endregion
        /// <summary>
        /// 数据默认被选中
        /// </summary>
        private void SelectRow()
        {
            // Focuses row handle 0 only when nothing is selected, so after a tab switch there is a
            // focused row for gvIns_FocusedRowChanged to read; an existing selection is left
            // untouched.
            int[] rows = gvIns.GetSelectedRows();
            if (rows == null || rows.Length == 0)
            {
                gvIns.FocusedRowHandle = 0;
            }
        }

        private void RefreshView()
        {
            // Re-reads the grid data, which also re-runs CustomRowFilter against the tab that is
            // currently checked.
            gvIns.RefreshData();
        }

        /// <summary>
        /// Item predicate for the cache view: keeps only items whose TradeOperator equals the
        /// logged-in OperatorNo from IAppSession and whose MarketNo is MarketEnumPub.InterMarket;
        /// anything else never reaches the grid.
        /// </summary>
        private bool InsCacheFilter(IBankInsCache cache)
        {
            if (cache.TradeOperator != GContext.Get<IAppSession>().OperatorNo)
            {
                return false;
            }

            if (cache.MarketNo != (int)MarketEnumPub.InterMarket)
            {
                return false;
            }

            return true;
        }

        #region 打印封装数据
        /// <summary>
        /// Bond类型顾客委托数据转换成DataSet
        /// </summary>
        /// <param name="insEntity"></param>
        /// <returns></returns>
        public static DataSet BondConvertToDataSet(BankInsEntity insEntity)
        {
            // Builds a Param table holding one empty row and a Data table holding one row for the
            // instruction; the columns are added without a type, so every value written below is
            // stored as a string.
            DataSet dataSet = new DataSet();
            DataTable dtParam = new DataTable(DataSource.TableName_Param);
            DataRow paramRow = dtParam.NewRow();
            dtParam.Rows.Add(paramRow);
            dataSet.Tables.Add(dtParam);
            DataTable dt = new DataTable(DataSource.TableName_Data);
            dt.Columns.Add(DataSource.ColName_StockName);
            dt.Columns.Add(DataSource.ColName_StockCode);
            dt.Columns.Add(DataSource.ColName_StockRating);
            dt.Columns.Add(DataSource.ColName_StockCategory);
            dt.Columns.Add(DataSource.ColName_EntrustDirecition);
            dt.Columns.Add(DataSource.ColName_TradeRivalName);
            dt.Columns.Add(DataSource.ColName_TradeRivalLink);
            dt.Columns.Add(DataSource.ColName_FNumberAmount);
            dt.Columns.Add(DataSource.ColName_InsPrice);
            dt.Columns.Add(DataSource.ColName_ValidDate);
            dt.Columns.Add(DataSource.ColName_ClearSpeed);
            dt.Columns.Add(DataSource.ColName_SettType);
            dt.Columns.Add(DataSource.ColName_Remark);
            DataRow drow = dt.NewRow();

            drow[DataSource.ColName_StockName] = insEntity.StockName;
            drow[DataSource.ColName_StockCode] = insEntity.StockCode;
            // The rating cell is filled only when a lowest outside appraisal is found for the
            // stock code; otherwise it stays DBNull.
            IBondAppraiseOutCache out_cache = BankCommonFunc.GetLowestOutAppraise(5, insEntity.StockCode);
            if (out_cache != null)
                drow[DataSource.ColName_StockRating] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankAppraiseAuthority, out_cache.OverallAppraise, false).SubDicName;
            // The stock is looked up by code in MarketEnumPub.InterMarket, and its StockType code
            // is then turned into a display name through the BankStockType dictionary.
            IStockCache stock = GContext.Get<IClientCacheReader>().Stock.GetPK(insEntity.StockCode, (int)MarketEnumPub.InterMarket, false);
            drow[DataSource.ColName_StockCategory] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankStockType, stock.StockType.ToString(), false).SubDicName;
            // Each coded field (direction, settle speed, first settle type) is translated to its
            // SubDicName by keying the dictionary with the code's string form.
            drow[DataSource.ColName_EntrustDirecition] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankDirection, insEntity.EntrustDirectID.ToString(), false).SubDicName;
            drow[DataSource.ColName_TradeRivalName] = GContext.Get<IClientCacheReader>().TradeRival.GetPK(insEntity.TradeRivalNo, false).TraderivalName;
            drow[DataSource.ColName_TradeRivalLink] = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(insEntity.LinkManNo, false).Linkman;
            drow[DataSource.ColName_FNumberAmount] = insEntity.InsAmount;
            drow[DataSource.ColName_InsPrice] = insEntity.InsPrice;
            // The business date is written as text in yyyy-MM-dd form.
            drow[DataSource.ColName_ValidDate] = insEntity.BusinessDate.ToString("yyyy-MM-dd");
            drow[DataSource.ColName_ClearSpeed] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankSettleSpeed, insEntity.ClearSpeed.ToString(), false).SubDicName;
            drow[DataSource.ColName_SettType] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankSettleType, insEntity.FirstSettleType.ToString(), false).SubDicName;
            drow[DataSource.ColName_Remark] = insEntity.InsRemark;

            dt.Rows.Add(drow);
            dataSet.Tables.Add(dt);
            return dataSet;
        }
        /// <summary>
        /// DEBT、MATCH类型数据转换成DataSet
        /// </summary>
        /// <param name="insEntity"></param>
        /// <returns></returns>
        public static DataSet MatchConvertToDataSet(BankInsEntity insEntity)
        {
            // Produces the same two-table layout and the same values as BondConvertToDataSet;
            // btnPrint_Click calls this one for MATCH rows.
            DataSet dataSet = new DataSet();
            DataTable dtParam = new DataTable(DataSource.TableName_Param);
            DataRow paramRow = dtParam.NewRow();
            dtParam.Rows.Add(paramRow);
            dataSet.Tables.Add(dtParam);
            DataTable dt = new DataTable(DataSource.TableName_Data);
            dt.Columns.Add(DataSource.ColName_StockName);
            dt.Columns.Add(DataSource.ColName_StockCode);
            dt.Columns.Add(DataSource.ColName_StockRating);
            dt.Columns.Add(DataSource.ColName_StockCategory);
            dt.Columns.Add(DataSource.ColName_EntrustDirecition);
            dt.Columns.Add(DataSource.ColName_TradeRivalName);
            dt.Columns.Add(DataSource.ColName_TradeRivalLink);
            dt.Columns.Add(DataSource.ColName_FNumberAmount);
            dt.Columns.Add(DataSource.ColName_InsPrice);
            dt.Columns.Add(DataSource.ColName_ValidDate);
            dt.Columns.Add(DataSource.ColName_ClearSpeed);
            dt.Columns.Add(DataSource.ColName_SettType);
            dt.Columns.Add(DataSource.ColName_Remark);
            DataRow drow = dt.NewRow();

            drow[DataSource.ColName_StockName] = insEntity.StockName;
            drow[DataSource.ColName_StockCode] = insEntity.StockCode;
            IBondAppraiseOutCache out_cache = BankCommonFunc.GetLowestOutAppraise(5, insEntity.StockCode);
            if (out_cache != null)
                drow[DataSource.ColName_StockRating] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankAppraiseAuthority, out_cache.OverallAppraise, false).SubDicName;
            IStockCache stock = GContext.Get<IClientCacheReader>().Stock.GetPK(insEntity.StockCode, (int)MarketEnumPub.InterMarket, false);
            drow[DataSource.ColName_StockCategory] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankStockType, stock.StockType.ToString(), false).SubDicName;
            drow[DataSource.ColName_EntrustDirecition] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankDirection, insEntity.EntrustDirectID.ToString(), false).SubDicName;
            drow[DataSource.ColName_TradeRivalName] = GContext.Get<IClientCacheReader>().TradeRival.GetPK(insEntity.TradeRivalNo, false).TraderivalName;
            drow[DataSource.ColName_TradeRivalLink] = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(insEntity.LinkManNo, false).Linkman;
            drow[DataSource.ColName_FNumberAmount] = insEntity.InsAmount;
            drow[DataSource.ColName_InsPrice] = insEntity.InsPrice;
            drow[DataSource.ColName_ValidDate] = insEntity.BusinessDate.ToString("yyyy-MM-dd");
            drow[DataSource.ColName_ClearSpeed] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankSettleSpeed, insEntity.ClearSpeed.ToString(), false).SubDicName;
            drow[DataSource.ColName_SettType] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankSettleType, insEntity.FirstSettleType.ToString(), false).SubDicName;
            drow[DataSource.ColName_Remark] = insEntity.InsRemark;

            dt.Rows.Add(drow);
            dataSet.Tables.Add(dt);
            return dataSet;
        }
        /// <summary>
        /// REPO类型数据转换成DataSet
        /// </summary>
        /// <param name="insEntity"></param>
        /// <returns></returns>
        public static DataSet RepoConvertToDataSet(BankInsEntity insEntity)
        {
            // Repo layout: repo term, report number, direction, counterparty and linkman, amount,
            // rate, dates, settle speed and remark, followed by four columns listing the pledged
            // bonds.
            DataSet dataSet = new DataSet();
            DataTable dtParam = new DataTable(DataSource.TableName_Param);
            DataRow paramRow = dtParam.NewRow();
            dtParam.Rows.Add(paramRow);
            dataSet.Tables.Add(dtParam);
            DataTable dt = new DataTable(DataSource.TableName_Data);
            dt.Columns.Add(DataSource.ColName_RepoTime);
            dt.Columns.Add(DataSource.ColName_ReportNo);
            dt.Columns.Add(DataSource.ColName_EntrustDirecition);
            dt.Columns.Add(DataSource.ColName_TradeRivalName);
            dt.Columns.Add(DataSource.ColName_TradeRivalLink);
            dt.Columns.Add(DataSource.ColName_RepoAmount);
            dt.Columns.Add(DataSource.ColName_RepoRate);
            dt.Columns.Add(DataSource.ColName_ValidDate);
            dt.Columns.Add(DataSource.ColName_ClearSpeed);
            dt.Columns.Add(DataSource.ColName_ExpTime);
            dt.Columns.Add(DataSource.ColName_Remark);
            DataRow drow = dt.NewRow();
            // The term text is HgDays followed by the day suffix, so 7 becomes '7天'.
            drow[DataSource.ColName_RepoTime] = insEntity.HgDays + "天";
            // The report number cell takes the instruction's own StockCode.
            drow[DataSource.ColName_ReportNo] = insEntity.StockCode;
            drow[DataSource.ColName_EntrustDirecition] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankDirection, insEntity.EntrustDirectID.ToString(), false).SubDicName;
            drow[DataSource.ColName_TradeRivalName] = GContext.Get<IClientCacheReader>().TradeRival.GetPK(insEntity.TradeRivalNo, false).TraderivalName;
            drow[DataSource.ColName_TradeRivalLink] = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(insEntity.LinkManNo, false).Linkman;
            drow[DataSource.ColName_RepoAmount] = insEntity.InsAmount;
            // The rate cell is filled from InsPrice.
            drow[DataSource.ColName_RepoRate] = insEntity.InsPrice;
            drow[DataSource.ColName_ValidDate] = insEntity.BusinessDate.ToString("yyyy-MM-dd");
            drow[DataSource.ColName_ClearSpeed] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankSettleSpeed, insEntity.ClearSpeed.ToString(), false).SubDicName;
            // The ExpTime cell receives the dictionary name of ExpireSettleType, looked up in
            // BankSettleType.
            drow[DataSource.ColName_ExpTime] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankSettleType, insEntity.ExpireSettleType.ToString(), false).SubDicName;
            drow[DataSource.ColName_Remark] = insEntity.InsRemark;

            // These pledge columns are added to the table after the row was created and are
            // written through that same row below.
            dt.Columns.Add(DataSource.ColName_StockCode);
            dt.Columns.Add(DataSource.ColName_StockName);
            dt.Columns.Add(DataSource.ColName_MarginSummary);
            dt.Columns.Add(DataSource.ColName_MarginRate);

            // Pledged-bond records for the instruction are every entry in the PledgedBondIns cache
            // with the same InsId; when there are none the four pledge cells stay empty.
            List<IPledgedBondInsCache> PledgedBondInsList = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().PledgedBondIns.GetAll().FindAll(p => p.InsId == insEntity.InsId);
            if (PledgedBondInsList.Count > 0)
            {
                int i = 0;
                // Each bond appends its report code, name, amount and ratio to the same cells,
                // separated by new lines, with no trailing newline after the last one; with bonds
                // A and B the code cell becomes A, a newline, then B. The first append starts from
                // DBNull, which concatenates as empty text.
                foreach (IPledgedBondInsCache temp in PledgedBondInsList)
                {
                    i = i + 1;
                    IStockCache Stock = GContext.Get<IClientCacheReader>().Stock.GetPK(temp.ReportCode, temp.MarketNo, false);
                    if (i == PledgedBondInsList.Count)
                    {
                        drow[DataSource.ColName_StockCode] = drow[DataSource.ColName_StockCode] + Stock.ReportCode.ToString();
                        drow[DataSource.ColName_StockName] = drow[DataSource.ColName_StockName] + Stock.StockName.ToString();
                        // MortgageAmount is divided by 100 as a double before display, so 150000
                        // prints as 1500; the ratio gets a percent sign appended.
                        drow[DataSource.ColName_MarginSummary] = drow[DataSource.ColName_MarginSummary] + (temp.MortgageAmount / (double)100).ToString();
                        drow[DataSource.ColName_MarginRate] = drow[DataSource.ColName_MarginRate] + temp.MortgageRatio.ToString() + "%";

                    }
                    else
                    {
                        drow[DataSource.ColName_StockCode] = drow[DataSource.ColName_StockCode] + Stock.ReportCode.ToString() + System.Environment.NewLine;
                        drow[DataSource.ColName_StockName] = drow[DataSource.ColName_StockName] + Stock.StockName.ToString() + System.Environment.NewLine;
                        drow[DataSource.ColName_MarginSummary] = drow[DataSource.ColName_MarginSummary] + (temp.MortgageAmount / (double)100).ToString() + System.Environment.NewLine;
                        drow[DataSource.ColName_MarginRate] = drow[DataSource.ColName_MarginRate] + temp.MortgageRatio.ToString() + "%" + System.Environment.NewLine;

                    }
                }
            }
            
            dt.Rows.Add(drow);
            dataSet.Tables.Add(dt);

            return dataSet;
        }

        /// <summary>
        /// 买断式回购数据转换成DataSet
        /// </summary>
        /// <param name="insEntity"></param>
        /// <returns></returns>
        public static DataSet OutRightRepoConvertToDataSet(BankInsEntity insEntity)
        {
            // Outright-repo layout built from the instruction and its OutRightPledge: fund and
            // asset names, pledge rating, counterparty, trader, term, price, direction, amount,
            // date, settle speed, stock name, remark and the pledged bond's code, name and amount.
            DataSet dataSet = new DataSet();
            DataTable dtParam = new DataTable(DataSource.TableName_Param);
            DataRow paramRow = dtParam.NewRow();
            dtParam.Rows.Add(paramRow);
            dataSet.Tables.Add(dtParam);
            DataTable dt = new DataTable(DataSource.TableName_Data);
            dt.Columns.Add(DataSource.ColName_Fund);
            dt.Columns.Add(DataSource.ColName_Asset);
            dt.Columns.Add(DataSource.ColName_OutRightStockRating);
            dt.Columns.Add(DataSource.ColName_OutRightTradeRival);
            dt.Columns.Add(DataSource.ColName_Trader);
            dt.Columns.Add(DataSource.ColName_OutRightRepoTime);
            dt.Columns.Add(DataSource.ColName_OutRightPrice);
            dt.Columns.Add(DataSource.ColName_OutRightDirection);
            dt.Columns.Add(DataSource.ColName_OutRightAmount);
            dt.Columns.Add(DataSource.ColName_OutRightValidDate);
            dt.Columns.Add(DataSource.ColName_OutRightClearSpeed);
            dt.Columns.Add(DataSource.ColName_OutRightStockName);
            dt.Columns.Add(DataSource.ColName_OutRightRemark);
            dt.Columns.Add(DataSource.ColName_MarginNo);
            dt.Columns.Add(DataSource.ColName_MarginName);
            dt.Columns.Add(DataSource.ColName_OutRightMarginSummary);
            DataRow drow = dt.NewRow();

            drow[DataSource.ColName_Fund] = GContext.Get<IClientCacheReader>().Fund.GetPK(insEntity.FundId, false).FundName;
            drow[DataSource.ColName_Asset] = GContext.Get<IClientCacheReader>().Asset.GetPK(insEntity.AssetId, false).AssetName;
            // The rating comes from the lowest outside appraisal of the pledged bond, found by its
            // report code and market, and stays empty when none is found.
            IBondAppraiseOutCache out_cache = BankCommon.GetLowestBondOutAppraise(insEntity.OutRightPledge.ReportCode, insEntity.OutRightPledge.MarketNo);
            if (out_cache != null)
                drow[DataSource.ColName_OutRightStockRating] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankAppraiseAuthority, out_cache.OverallAppraise, false).SubDicName;
            drow[DataSource.ColName_OutRightTradeRival] = GContext.Get<IClientCacheReader>().TradeRival.GetPK(insEntity.TradeRivalNo, false).TraderivalName;
            // The trader cell holds the current session's operator name rather than a field of the
            // instruction.
            drow[DataSource.ColName_Trader] = GContext.Get<IAppSession>().OperatorInfo.OperatorName;
            // The term text joins HgDays, the day suffix and the whole number of days between
            // FirstSettleDate and ExpireSettleDate, both converted with IntToDate.
            drow[DataSource.ColName_OutRightRepoTime] = insEntity.HgDays + "天" + (insEntity.ExpireSettleDate.IntToDate().Subtract(insEntity.FirstSettleDate.IntToDate())).Days;
            drow[DataSource.ColName_OutRightPrice] = insEntity.InsPrice;
            drow[DataSource.ColName_OutRightDirection] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankDirection, insEntity.EntrustDirectID.ToString(), false).SubDicName;
            drow[DataSource.ColName_OutRightAmount] = insEntity.InsAmount;
            // BusinessDate is stored as is here, without the yyyy-MM-dd formatting applied in the
            // other layouts.
            drow[DataSource.ColName_OutRightValidDate] = insEntity.BusinessDate;
            drow[DataSource.ColName_OutRightClearSpeed] = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)SubDictionaryType_Pub.BankSettleSpeed, insEntity.ClearSpeed.ToString(), false).SubDicName;
            drow[DataSource.ColName_OutRightStockName] = GContext.Get<IClientCacheReader>().Stock.GetPK(insEntity.StockCode, (int)MarketEnumPub.InterMarket, false).StockName;
            drow[DataSource.ColName_OutRightRemark] = insEntity.InsRemark;
            // Margin code and name both come from the stock cache entry of the pledged bond,
            // looked up with the same report code and market.
            drow[DataSource.ColName_MarginNo] = GContext.Get<IClientCacheReader>().Stock.GetPK(insEntity.OutRightPledge.ReportCode, insEntity.OutRightPledge.MarketNo, false).ReportCode;
            drow[DataSource.ColName_MarginName] = GContext.Get<IClientCacheReader>().Stock.GetPK(insEntity.OutRightPledge.ReportCode, insEntity.OutRightPledge.MarketNo, false).StockName;
            // The pledge amount is divided by 100 as a double, as in the repo layout.
            drow[DataSource.ColName_OutRightMarginSummary] = insEntity.OutRightPledge.MortgageAmount / (double)100;

            dt.Rows.Add(drow);
            dataSet.Tables.Add(dt);
            return dataSet;
        }
        #endregion

        /// <summary>
        /// 设置等待/默认光标
        /// </summary>
        /// <param name="loading"></param>
        private void DealCursor(bool loading)
        {
            // The wait cursor is shown between IBankInsPanelView.BeginUpdate and EndUpdate.
            if (loading)
            {
                this.Cursor = Cursors.WaitCursor;
                return;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Collects the selected rows eligible for set-completed and, after the user confirms in a
        /// dialog listing them, hands them to the presenter asynchronously; results come back
        /// through ShowSetCompletedResult.
        /// </summary>
        private void btnSetCompleted_Click(object sender, EventArgs e)
        {
            List<OutRightRepoSetCompletedViewModel> setList = new List<OutRightRepoSetCompletedViewModel>();
            int[] handles = gvIns.GetSelectedRows();
            if (handles == null || handles.Length == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ChoseOneRecordFirst);
                return;
            }

            foreach (int i in handles)
            {
                // Negative handles are not data rows, and the auto-filter row carries no entity,
                // so both are skipped.
                if (i < 0 || gvIns.IsFilterRow(i))
                {
                    continue;
                }
                BankInsEntity entity = gvIns.GetRow(i) as BankInsEntity;
                // Only rows with InsDisplayType 12 whose status is EntrustInsSatusEnum.Completed
                // qualify; all others are dropped without a message.
                if (entity == null || entity.InsDisplayType != 12 || entity.InsStatus != (int)EntrustInsSatusEnum.Completed) continue;

                setList.Add(new OutRightRepoSetCompletedViewModel(entity));
            }
            // When every selected row was dropped, the user is told none can be set and nothing is
            // sent.
            if (setList.Count == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.RecordCannotSetCompleted);
                return;
            }
            using (ConfirmDialog<OutRightRepoSetCompletedViewModel> confirmDialog = new ConfirmDialog<OutRightRepoSetCompletedViewModel>(setList, Resources.确认回溯))
            {
                confirmDialog.Active = Resources.回溯;
                confirmDialog.Unit = Resources.条;
                confirmDialog.Noun = Resources.成交记录;
                // Colours the direction column in the dialog's rows.
                confirmDialog.DialogRowCellStyle += new EventHandler<DialogRowCellStyleArgs>(confirmDialog_DialogRowCellStyle);
                if (confirmDialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // Runs only on OK; cancelling the dialog sends nothing to the presenter.
                    _presenter.AsyncSetCompleted(setList);
                }
            }
        }

        /// <summary>
        /// Prints the focused instruction: checks the selection, lets the user pick a template,
        /// converts the entity to a DataSet for its display type and sends it together with the
        /// resolved template path to PrintService.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A negative focused handle means no data row is focused, so nothing happens.
            if (gvIns.FocusedRowHandle < 0)
            {
                return;
            }

            BankInsEntity entity = gvIns.GetFocusedRow() as BankInsEntity;
            if (entity == null)
            {
                return;
            }

            if (entity.InsDisplayType != 15)//match类型支持全部打印
            {
                // For every other type, more than one selected row is refused and focus returns to
                // the grid.
                int[] selectRows = gvIns.GetSelectedRows();
                if (selectRows.Count() > 1)
                {
                    OMsgBoxUtility.ShowTips(FindForm(), Resources.JustCanChooseOne);
                    gvIns.Focus();
                    return;
                }
            }

            // SelectTemplateDialog is shown with the entity; only OK continues to printing.
            SelectTemplateDialog selectTemplateName = new SelectTemplateDialog(entity);
            if (selectTemplateName.ShowDialog(FindForm()) == DialogResult.OK)
            {
                try
                {
                    DataSet dataSet = null;
                    // BOND, MATCH, REPO and OUTRIGHTREPO each get their own layout; any other type
                    // reaches the printer with a null DataSet.
                    if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.BOND)
                    {
                        dataSet = BondConvertToDataSet(entity);
                    }
                    else if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.MATCH)
                    {
                        dataSet = MatchConvertToDataSet(entity);
                    }
                    else if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.REPO)
                    {
                        dataSet = RepoConvertToDataSet(entity);
                    }
                    else if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.OUTRIGHTREPO)
                    {
                        dataSet = OutRightRepoConvertToDataSet(entity);
                    }
                    // The template path is resolved from fund, combination, direction,
                    // counterparty and display type, each passed as its string form.
                    String templateFile = TemplatePathConfig.GetTemplatePath(entity.FundId.ToString(), entity.CombiId.ToString(), entity.EntrustDirectID.ToString(),entity.TradeRivalNo.ToString(), entity.InsDisplayType.ToString());
                    PrintService.PrintRtfDocument(templateFile, dataSet);
                }
                catch (Exception exp)
                {
                    // Any failure in the conversions, cache lookups or printing is shown to the
                    // user instead of propagating out of the click handler.
                    OMsgBoxUtility.ShowException(FindForm(), exp);
                    selectTemplateName.Dispose();
                }
            }
            selectTemplateName.Dispose();
        }
        /// <summary>
        /// Lets the user pick a template file starting in initDirectory, or the desktop when that
        /// folder does not exist; returns true and sets rtfName on OK, otherwise returns false and
        /// leaves rtfName unchanged.
        /// </summary>
        private bool SelectRtfFile(string initDirectory, ref String rtfName)
        {
            if (!System.IO.Directory.Exists(initDirectory))
            {
                initDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "选择打印的文件";
            openFileDialog.Filter = "模板文件(*.rtf)|*.rtf|*.doc|doc";
            openFileDialog.InitialDirectory = initDirectory;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                rtfName = openFileDialog.FileName;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rewrites cell text per row: columns that do not apply to the row's InsDisplayType show
        /// '--', OperatingItem shows a status word, and the share columns show percentages by
        /// direction. The blocks run in order and later ones overwrite earlier ones.
        /// </summary>
        private void gvIns_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Handles that yield no BankInsEntity keep the grid's default text.
            BankInsEntity entity = gvIns.GetRow(e.RowHandle) as BankInsEntity;
            if (entity == null)
            {
                return;
            }
            if (e.Column.FieldName == DataSource.ColName_InsStock || e.Column.FieldName == DataSource.ColName_OutStockCode)
            {
                if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.ISLB || entity.InsDisplayType == (int)BarTradeTypeEnumPub.Rate_Change)
                {
                    e.DisplayText = "--";
                }
            }
            if (e.Column.FieldName == DataSource.ColName_InsMarket && entity.InsDisplayType == (int)BarTradeTypeEnumPub.ISLB)
            {
                e.DisplayText = "--";
            }
            if (e.Column.FieldName == DataSource.ColName_InsRivalName || e.Column.FieldName == DataSource.ColName_OutRivalName)
            {
                if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.BOND || entity.InsDisplayType == (int)BarTradeTypeEnumPub.ISLB || entity.InsDisplayType == (int)BarTradeTypeEnumPub.MATCH || entity.InsDisplayType == (int)BarTradeTypeEnumPub.Rate_Change)
                {
                    e.DisplayText = "--";
                }
            }
            if (e.Column.FieldName == DataSource.ColName_InsNetPrice || e.Column.FieldName == DataSource.ColName_InsYield)
            {
                if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.REPO || entity.InsDisplayType == (int)BarTradeTypeEnumPub.ISLB || entity.InsDisplayType == (int)BarTradeTypeEnumPub.Rate_Change)
                {
                    e.DisplayText = "--";
                }
            }
            if (e.Column.FieldName == DataSource.ColName_OutRate || e.Column.FieldName == DataSource.ColName_OutUnencumbered || e.Column.FieldName == DataSource.ColName_OutUnMarketFlag || e.Column.FieldName == DataSource.ColName_OutPledged || e.Column.FieldName == DataSource.ColName_OutPledgeAmount || e.Column.FieldName == DataSource.ColName_OutPledgeRatio)
            {
                if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.BOND || entity.InsDisplayType == (int)BarTradeTypeEnumPub.REPO || entity.InsDisplayType == (int)BarTradeTypeEnumPub.ISLB || entity.InsDisplayType == (int)BarTradeTypeEnumPub.MATCH || entity.InsDisplayType == (int)BarTradeTypeEnumPub.Rate_Change)
                {
                    e.DisplayText = "--";
                }
            }
            if (e.Column.FieldName == DataSource.ColName_InsFamount || e.Column.FieldName == DataSource.ColName_DealedAmount || e.Column.FieldName == DataSource.ColName_InsCurFee)
            {
                if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.BOND || entity.InsDisplayType == (int)BarTradeTypeEnumPub.MATCH || entity.InsDisplayType == (int)BarTradeTypeEnumPub.OUTRIGHTREPO || entity.InsDisplayType == (int)BarTradeTypeEnumPub.REPO || entity.InsDisplayType == (int)BarTradeTypeEnumPub.Rate_Change)
                {
                    e.DisplayText = "--";
                }
            }
            // OperatingItem maps InsStatus, compared as a char with EntrustInsSatusEnum values, to
            // a status word; Stoped and Unable_Doned share the same word and any other state keeps
            // the default text.
            if (e.Column.FieldName == DataSource.ColName_OperatingItem)
            {
                char stats = entity.InsStatus;
                switch (stats)
                {
                    case (char)EntrustInsSatusEnum.Stoped:
                        e.DisplayText = "已停用";
                        break;
                    case (char)EntrustInsSatusEnum.Partial_Completed:
                        e.DisplayText = "部分成交";
                        break;
                    case (char)EntrustInsSatusEnum.Completed:
                        e.DisplayText = "完成";
                        break;
                    case (char)EntrustInsSatusEnum.Unable_Doned:
                        e.DisplayText = "已停用";
                        break;
                    case (char)EntrustInsSatusEnum.Canceled:
                        e.DisplayText = "已取消";
                        break;
                    case (char)EntrustInsSatusEnum.Pend_Doning:
                        e.DisplayText = "委托中";
                        break;
                    case (char)EntrustInsSatusEnum.Pend_Checked:
                        e.DisplayText = "待复核";
                        break;
                    case (char)EntrustInsSatusEnum.Check_Rejected:
                        e.DisplayText = "已驳回";
                        break;
                    default:
                        break;
                }
            }
            // All of these rate-related columns show '--' for BOND, MATCH, OUTRIGHTREPO, REPO and
            // ISLB rows.
            if (e.Column.FieldName == DataSource.ColName_RateChangeAmount || e.Column.FieldName == DataSource.ColName_RateStartDate || e.Column.FieldName == DataSource.ColName_RateEndDate || e.Column.FieldName == DataSource.ColName_RateTerm || e.Column.FieldName == DataSource.ColName_RateFixedRate || e.Column.FieldName == DataSource.ColName_FBFBShare || e.Column.FieldName == DataSource.ColName_RateFloatRef || e.Column.FieldName == DataSource.ColName_RateSpread || e.Column.FieldName == DataSource.ColName_RateFixedPayCycle || e.Column.FieldName == DataSource.ColName_RateFloatPayCycle || e.Column.FieldName == DataSource.ColName_RateResetCycle || e.Column.FieldName == DataSource.ColName_OurAmount || e.Column.FieldName == DataSource.ColName_OurPrice || e.Column.FieldName == DataSource.ColName_RateFixedDayCount || e.Column.FieldName == DataSource.ColName_RateFloatDayCount || e.Column.FieldName == DataSource.ColName_ReferShare || e.Column.FieldName == DataSource.ColName_RateFirstResetDate || e.Column.FieldName == DataSource.ColName_RateFirstPayDate || e.Column.FieldName == DataSource.ColName_RateCalcMethod || e.Column.FieldName == DataSource.ColName_RateClearType || e.Column.FieldName == DataSource.ColName_RateBusinessDayRule || e.Column.FieldName == DataSource.ColName_RivalAmount || e.Column.FieldName == DataSource.ColName_RivalPrice || e.Column.FieldName == DataSource.ColName_RateOurSide || e.Column.FieldName == DataSource.ColName_RateRivalSide)
            {
                if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.BOND || entity.InsDisplayType == (int)BarTradeTypeEnumPub.MATCH || entity.InsDisplayType == (int)BarTradeTypeEnumPub.OUTRIGHTREPO || entity.InsDisplayType == (int)BarTradeTypeEnumPub.REPO || entity.InsDisplayType == (int)BarTradeTypeEnumPub.ISLB)
                {
                    e.DisplayText = "--";
                }
            }
            if (e.Column.FieldName == DataSource.ColName_UnDealAmount || e.Column.FieldName == DataSource.ColName_InsAmount || e.Column.FieldName == DataSource.ColName_InsTotalAmount)
            {
                if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.Rate_Change)
                {
                    e.DisplayText = "--";
                }
            }
            // The direction blocks come last, so they win over the '--' set above: for an ASK BOND
            // row FBFBShare first becomes '--' and then OwnerRate 1.5 turns it into '1.5000%'. ASK
            // hides our amount and price, while BID hides the counterparty's.
            if (entity.EntrustDirectID == (int)EntrustDirectionEnumPub.ASK)
            {
                if (e.Column.FieldName == DataSource.ColName_OurAmount || e.Column.FieldName == DataSource.ColName_OurPrice)
                {
                    e.DisplayText = "--";
                }
                if (e.Column.FieldName == DataSource.ColName_FBFBShare)
                {
                    e.DisplayText = entity.OwnerRate.ToString("0.0000") + "%";
                }
                if (e.Column.FieldName == DataSource.ColName_ReferShare)
                {
                    e.DisplayText = entity.RivalRate.ToString("0.0000") + "%";
                }
            }
            if (entity.EntrustDirectID == (int)EntrustDirectionEnumPub.BID)
            {
                if (e.Column.FieldName == DataSource.ColName_RivalAmount || e.Column.FieldName == DataSource.ColName_RivalPrice)
                {
                    e.DisplayText = "--";
                }
                if (e.Column.FieldName == DataSource.ColName_FBFBShare)
                {
                    e.DisplayText = entity.OwnerRate.ToString("0.0000") + "%";
                }
                if (e.Column.FieldName == DataSource.ColName_ReferShare)
                {
                    e.DisplayText = entity.RivalRate.ToString("0.0000") + "%";
                }
            }
        }

        /// <summary>
        /// Double-clicking the grid confirms the focused row through the same path as the Confirm
        /// button.
        /// </summary>
        private void gcIns_DoubleClick(object sender, EventArgs e)
        {
            BankInsEntity entity = gvIns.GetFocusedRow() as BankInsEntity;
            if (entity == null)
            {
                return;
            }
            InsDataDoubleClick(entity);
        }

        /// <summary>
        /// Runs for each source row when the grid filters: each tab maps to a set of
        /// EntrustInsSatusEnum chars and getVisible decides; with no tab checked the set stays null
        /// and every row is shown.
        /// </summary>
        private void gvIns_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // The event supplies a list source index rather than a row handle, so the row is
            // fetched through the DataController.
            var entity = gvIns.DataController.GetListSourceRow(e.ListSourceRow) as BankInsEntity;
            // A row without an entity returns before Handled is set, leaving the grid's own
            // decision.
            if (entity == null) return;
            char[] status = null;
            if (rbtAll.Checked)
                status = new[]{(char)EntrustInsSatusEnum.Completed
                ,(char)EntrustInsSatusEnum.Unable_Doned
                ,(char)EntrustInsSatusEnum.Canceled };
            else if (rbtUnFinish.Checked)
                status = new[] { (char)EntrustInsSatusEnum.Completed };
            else if (rbtFinish.Checked)
                status = new[] { (char)EntrustInsSatusEnum.Canceled };
            else if (rbtCancel.Checked)
                status = new[] { (char)EntrustInsSatusEnum.Unable_Doned };

            // Setting Handled makes the grid use e.Visible instead of its own filter result.
            e.Visible = getVisible(entity, status);
            e.Handled = true;
        }

        /// <summary>
        /// Central refresh of per-row state; it is also called with null arguments after cache
        /// refreshes, tab clicks and confirmations, because it reads the focus from gvIns itself.
        /// </summary>
        private void gvIns_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // With no data row focused, listeners get a null entity and the buttons keep their
            // previous state.
            if (gvIns.FocusedRowHandle < 0)
            {
                if (_selectedRowChanged != null)
                {
                    _selectedRowChanged(this, null);
                }
                return;
            }

            BankInsEntity entity = gvIns.GetFocusedRow() as BankInsEntity;
            if (entity == null)
            {
                _selectedRowChanged(this, null);
                return;
            }
            // Enables or disables Confirm for the focused entity.
            SetBtnConfirmStatus(entity);

            // Print is hidden for ISLB and Rate_Change rows and the button panel shrinks to match:
            // 194 pixels normally, or 194 - 76 - 5 = 113 with the designer's 76-pixel print
            // button.
            btnPrint.Visible = entity.InsDisplayType != (int)BarTradeTypeEnumPub.ISLB && !(entity.InsDisplayType == (int)BarTradeTypeEnumPub.Rate_Change);
            pnlSelect.Width = entity.InsDisplayType != (int)BarTradeTypeEnumPub.ISLB && entity.InsDisplayType != (int)BarTradeTypeEnumPub.Rate_Change ? 194 : 194 - btnPrint.Width - 5;

            // Listeners receive the focused entity after the buttons are updated.
            if (_selectedRowChanged != null)
            {
                _selectedRowChanged(this, entity);
            }
            // MATCH rows also select the other rows of their batch, adding them to the current
            // selection.
            if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.MATCH)
            {
                MatchSelectSamePihao(entity.InsBatchSerialNo, entity.InsId, false);
            }
        }

        //是否以选中同批次号的passMatch交易
        private void MatchSelectSamePihao(int nCurInsBatchSerialNo, int nCurInsId, bool bIsClearAllSelection)
        {
            // Clears the current selection first only when asked to; the call in the focus handler
            // passes false.
            if (bIsClearAllSelection)
            {
                gvIns.ClearSelection();
            }

            // Scans visible row handles 0 to RowCount - 1 and selects every row with the same
            // InsBatchSerialNo except the current instruction, which is skipped by InsId.
            int nNum = gvIns.RowCount;
            for (int i = 0; i < nNum; i++)
            {
                BankInsEntity entity = gvIns.GetRow(i) as BankInsEntity;
                if (entity != null)
                {
                    if (entity.InsId != nCurInsId && entity.InsBatchSerialNo == nCurInsBatchSerialNo)
                        gvIns.SelectRow(i, false);
                }
            }
        }
        private void SetBtnConfirmStatus(BankInsEntity entity)
        {
            // Confirm is enabled only for TInstructStatusTypePub.ITS_TRADING instructions with
            // UnDealAmount above zero; a trading row with 0 left disables it.
            if (entity.InsStatus == (int)TInstructStatusTypePub.ITS_TRADING && entity.UnDealAmount > 0)
            {
                btnConfirm.Enabled = true;
            }
            else
            {
                btnConfirm.Enabled = false;
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Confirms the focused row; collecting a MATCH batch happens inside
            // InsDataDoubleClick.
            BankInsEntity entity = gvIns.GetFocusedRow() as BankInsEntity;
            if (entity == null)
            {
                return;
            }

            InsDataDoubleClick(entity);
        }

        private void rbt_Click(object sender, EventArgs e)
        {
            // The order matters: the cache view is re-pulled, the grid re-filters for the newly
            // checked tab, a row is focused if none is selected, and only then are buttons and
            // listeners updated from the new focus.
            _cacheView.RefreshViewNow();
            gvIns.RefreshData();
            SelectRow();
            gvIns_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Supplies icons and text for the grid's image columns: a new-instruction icon on
        /// CashFlag, status words on OperatingItem and FinishMode, and a priority icon on InsSeqNo;
        /// ImageIsNullShowDisplay is set for each column as below.
        /// </summary>
        private void gvIns_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            BankInsEntity entity = gvIns.GetRow(e.RowHandle) as BankInsEntity;
            if (entity != null)
            {
                if (e.Column.FieldName == DataSource.ColName_CashFlag)
                {
                    e.ImageIsNullShowDisplay = false;
                    // Only new instructions get the icon and label; other rows leave the cell at
                    // its defaults.
                    if (entity.IsNewIns)
                    {
                        e.ImageEnum = OSkinManager.ImageSetEnum.NewIns16x16;
                        e.DisplayText = "新指令";
                    }
                }
                if (e.Column.FieldName == DataSource.ColName_OperatingItem)
                {
                    e.ImageIsNullShowDisplay = true;
                    char stats = entity.InsStatus;
                    switch (stats)
                    {
                        case (char)EntrustInsSatusEnum.Stoped:
                            e.DisplayText = "已停用";
                            break;
                        case (char)EntrustInsSatusEnum.Partial_Completed:
                            e.DisplayText = "部分成交";
                            break;
                        case (char)EntrustInsSatusEnum.Completed:
                            e.DisplayText = "完成";
                            break;
                        case (char)EntrustInsSatusEnum.Unable_Doned:
                            e.DisplayText = "已停用";
                            break;
                        case (char)EntrustInsSatusEnum.Canceled:
                            e.DisplayText = "已取消";
                            break;
                        case (char)EntrustInsSatusEnum.Pend_Doning:
                            e.DisplayText = "委托中";
                            break;
                        case (char)EntrustInsSatusEnum.Pend_Checked:
                            e.DisplayText = "待复核";
                            break;
                        case (char)EntrustInsSatusEnum.Check_Rejected:
                            e.DisplayText = "已驳回";
                            break;
                        default:
                            break;
                    }
                }
                if (e.Column.FieldName == DataSource.ColName_FinishMode)
                {
                    e.ImageIsNullShowDisplay = true;
                    // FinishMode maps the InsDealStatus string through InsDealStatusEnum; unknown
                    // values keep the default text.
                    string stats = entity.InsDealStatus;
                    switch (stats)
                    {
                        case InsDealStatusEnum.Pending:
                            e.DisplayText = "未成交";
                            break;
                        case InsDealStatusEnum.DealedPartial:
                            e.DisplayText = "部分成交";
                            break;
                        case InsDealStatusEnum.DealedAll:
                            e.DisplayText = "全部成交";
                            break;
                        case InsDealStatusEnum.Dealed:
                            e.DisplayText = "已成交";
                            break;
                        default:
                            break;
                    }
                }
                if (e.Column.FieldName == DataSource.ColName_InsSeqNo)
                {
                    e.ImageIsNullShowDisplay = false;
                    // Icons exist only for the two named priorities; any other InsPriority gets
                    // neither icon nor text.
                    switch (entity.InsPriority)
                    {
                        case (int)EntrustInsPriorityEnumPub.重要:
                            e.ImageEnum = OSkinManager.ImageSetEnum.bar_jinji;
                            e.DisplayText = "重要";
                            break;
                        case (int)EntrustInsPriorityEnumPub.正常:
                            e.ImageEnum = OSkinManager.ImageSetEnum.bar_yiban;
                            e.DisplayText = "正常";
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Styles status cells on OperatingItem and FinishMode with the skin's MicrosoftYaHei10
        /// font and a colour per state, and colours EntrustType by entrust direction.
        /// </summary>
        private void gvIns_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            BankInsEntity entity = gvIns.GetRow(e.RowHandle) as BankInsEntity;
            if (entity != null)
            {
                if (e.Column.FieldName == DataSource.ColName_OperatingItem)
                {
                    e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                    char stats = entity.InsStatus;
                    switch (stats)
                    {
                        case (char)EntrustInsSatusEnum.Stoped:
                            e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                            break;
                        case (char)EntrustInsSatusEnum.Partial_Completed:
                            e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                            break;
                        case (char)EntrustInsSatusEnum.Completed:
                            e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                            break;
                        case (char)EntrustInsSatusEnum.Unable_Doned:
                            e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                            break;
                        case (char)EntrustInsSatusEnum.Canceled:
                            e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                            break;
                        case (char)EntrustInsSatusEnum.Pend_Doning:
                            e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                            break;
                        case (char)EntrustInsSatusEnum.Pend_Checked:
                            e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                            break;
                        default:
                            break;
                    }
                }
                if (e.Column.FieldName == DataSource.ColName_FinishMode)
                {
                    e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                    string stats = entity.InsDealStatus;
                    switch (stats)
                    {
                        case InsDealStatusEnum.Pending:
                            e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                            break;
                        case InsDealStatusEnum.DealedPartial:
                            e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_失败禁止;
                            break;
                        case InsDealStatusEnum.DealedAll:
                            e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                            break;
                        case InsDealStatusEnum.Dealed:
                            e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                            break;
                        default:

                            break;
                    }
                }

                if (e.Column.FieldName == DataSource.ColName_EntrustType)
                {
                    // GetEntrustDirectionColor supplies the text colour for the direction ID.
                    e.Appearance.ForeColor = entity.EntrustDirectID.GetEntrustDirectionColor();
                }
            }
        }

        /// <summary>
        /// Colours the direction column of the set-completed confirmation rows; rows that are not
        /// OutRightRepoSetCompletedViewModel are left as they are.
        /// </summary>
        private void confirmDialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            if (e == null)
            {
                return;
            }

            if (e.EventArgs.Column.FieldName == DataSource.ColName_EntrustDirection)
            {
                OutRightRepoSetCompletedViewModel entity = e.RowData as OutRightRepoSetCompletedViewModel;
                if (entity == null)
                {
                    return;
                }
                e.EventArgs.Appearance.ForeColor = entity.EntrustDirection.GetEntrustDirectionColor();
            }
        }

        /// <summary>
        /// Same colouring for the rows of the set-completed result form, whose items are
        /// OutRightRepoSetCompletedResultForm.
        /// </summary>
        private void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            if (e == null)
            {
                return;
            }

            if (e.EventArgs.Column.FieldName == DataSource.ColName_EntrustDirection)
            {
                OutRightRepoSetCompletedResultForm entity = e.RowData as OutRightRepoSetCompletedResultForm;
                if (entity == null)
                {
                    return;
                }
                e.EventArgs.Appearance.ForeColor = entity.EntrustDirection.GetEntrustDirectionColor();
            }
        }

        #endregion

        #region 接口实现

        /// <summary>
        /// Starts an asynchronous reload through the presenter, so it needs OnLoad to have created
        /// one.
        /// </summary>
        public void RefreshData()
        {
            _presenter.AsyncReloadFromServer();
        }

        /// <summary>
        /// 设置新交易状态
        /// </summary>
        /// <param name="listInsId"></param>
        /// <param name="setOld"></param>
        public void SetInsNewStatus(List<int> listInsId, bool setOld)
        {
            // When called off the UI thread, the call is re-posted with BeginInvoke and returns at
            // once.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<List<int>, bool>(SetInsNewStatus), listInsId, setOld);
                return;
            }
            BankInsEntity entity;
            // A null list is ignored.
            if (listInsId == null || listInsId.Count < 0)
            {
                return;
            }
            // Each id is looked up in a freshly filtered InsList, so entities that InsList leaves
            // out are not updated locally; matches get their new flag updated through
            // UpdateInsNewFlags.
            for (int i = 0; i < listInsId.Count; i++)
            {
                entity = this.InsList.Find(o => o.InsId == listInsId[i]);
                if (entity != null)
                {
                    entity.UpdateInsNewFlags(setOld);
                }
            }
            // The presenter is told about every id, including those not found locally, and the
            // grid then repaints to show the changed icons.
            _presenter.UpdateInsNewFlags(listInsId, setOld);
            gvIns.RefreshData();
        }

        /// <summary>
        /// 响应双击事件
        /// </summary>
        /// <param name="entity">双击行数据</param>
        public void InsDataDoubleClick(BankInsEntity entity)
        {
            // Entry point for confirming an instruction from a double-click or the Confirm button.
            // MATCH instructions pull in the Completed rows of the same batch from the grid
            // source, while other types confirm only the given entity; the list is then validated,
            // marked as no longer new and passed to the dialog for its type.
            List<BankInsEntity> entityList = new List<BankInsEntity>();
            if (entity.InsDisplayType == (int)BarTradeTypeEnumPub.MATCH)
            {
                int nBatchSerialNo = entity.InsBatchSerialNo;
                // Only a List<BankInsEntity> source is scanned; any other source gives a row count
                // of 0 and an empty batch, which ends at the empty check below.
                var rows = gvIns.DataSource as List<BankInsEntity>;
                int RowsCount = rows == null ? 0 : rows.Count;
                GContext.Get<ILogManager>().LogMenu("必匹配交易确认", string.Format("InsBatchSerialNo = {0},rowsCount = {1}", nBatchSerialNo, RowsCount));
                string tempString = "";

                for (int i = 0; i < RowsCount; i++)
                {
                    // The clicked instruction's own state is tested on each pass: unless it is
                    // Completed with UnDealAmount above zero, no row is collected at all.
                    if (entity.InsStatus == (char)EntrustInsSatusEnum.Completed && entity.UnDealAmount > 0)
                    {
                        BankInsEntity rowEntity = rows[i];
                        if (rowEntity != null)
                        {
                            // Rows join the batch when they share InsBatchSerialNo and are
                            // Completed, which includes the clicked row itself.
                            if (rowEntity.InsBatchSerialNo == nBatchSerialNo && rowEntity.InsStatus == (char)EntrustInsSatusEnum.Completed)
                            {
                                entityList.Add(rowEntity);
                                tempString += string.Format("选中记录：insId={0};", rowEntity.InsId);
                            }
                        }
                    }
                }
                // The log entry lists each collected InsId, or a fixed message when none was
                // collected.
                tempString = string.IsNullOrEmpty(tempString) ? "没有选中未实时交易的记录" : tempString;
                GContext.Get<ILogManager>().LogMenu("必匹配交易确认", tempString);
                if (entityList.Count > 0)
                {
                    // 必匹配交易只能按券顺序排序，而不是按照指令号顺序排序
                    entityList = entityList.OrderBy(o => o.InsBatchSerialNo).ThenBy(o => o.StockCode).ThenBy(o => o.EntrustDirectID).ToList();
                }
            }
            else
            {
                entityList.Add(entity);
            }

            if (entityList == null || entityList.Count <= 0)
            {
                return;
            }

            // Validation stops at the first instruction that is repealed or rolled back, or whose
            // BusinessDate is earlier than BeginDate, showing its id; nothing is marked and no
            // dialog opens in that case.
            foreach (BankInsEntity bankInsEntity in entityList)
            {
                if (bankInsEntity.InsStatus == (int)TInstructStatusTypePub.ITS_REPEALED || bankInsEntity.InsStatus == (int)TInstructStatusTypePub.ITS_ROLLBACK)
                {
                    OMsgBoxUtility.ShowTips(FindForm(), "指令编号：" + bankInsEntity.InsId + "，" + Resources.InsIsNotConfirmStatus);
                    return;
                }
                if (bankInsEntity.BusinessDate < bankInsEntity.BeginDate)
                {
                    OMsgBoxUtility.ShowTips(FindForm(), "指令编号：" + bankInsEntity.InsId + "生效日不是今天");
                    return;
                }
            }
            // The instructions are marked as seen before the dialog opens, so their new flag is
            // cleared even if the user cancels.
            SetInsNewStatus(entityList.Select(o => o.InsId).ToList(), true);

            // After an OK confirmation the focus handler re-evaluates the buttons and notifies
            // listeners.
            if (ShowConfirmForm(entityList))
            {
                gvIns_FocusedRowChanged(null, null);
            }
        }

        /// <summary>
        /// Opens the confirm dialog for the first entity's InsDisplayType and returns true only on
        /// OK, so the list must hold at least one entity. Only MATCH passes the whole list; other
        /// types get the first entity alone, and a type not listed opens nothing and returns false.
        /// Each dialog is disposed once it closes.
        /// </summary>
        private bool ShowConfirmForm(List<BankInsEntity> args)
        {
            bool replay = false;
            switch (args[0].InsDisplayType)
            {
                case (int)BarTradeTypeEnumPub.BOND:
                    BondConfirmForm dialog1 = new BondConfirmForm(args[0]);
                    if (dialog1.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        replay = true;
                    }
                    dialog1.Dispose();
                    break;
                case (int)BarTradeTypeEnumPub.MATCH:
                    MatchConfirmForm dialog2 = new MatchConfirmForm(args);
                    if (dialog2.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        replay = true;
                    }
                    dialog2.Dispose();
                    break;
                case (int)BarTradeTypeEnumPub.REPO:
                    RepoConfirmForm dialog3 = new RepoConfirmForm(args[0]);
                    if (dialog3.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        replay = true;
                    }
                    dialog3.Dispose();
                    break;
                case (int)BarTradeTypeEnumPub.OUTRIGHTREPO:
                    OutRightRepoConfirmForm dialog4 = new OutRightRepoConfirmForm(args[0]);
                    if (dialog4.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        replay = true;
                    }
                    dialog4.Dispose();
                    break;
                case (int)BarTradeTypeEnumPub.ISLB:
                    PrimaryConfirmForm dialog5 = new PrimaryConfirmForm(args[0]);
                    if (dialog5.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        replay = true;
                    }
                    dialog5.Dispose();
                    break;
                case (int)BarTradeTypeEnumPub.Rate_Change:
                    RateExchangeConfirmForm dialog6 = new RateExchangeConfirmForm(args[0]);
                    if (dialog6.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        replay = true;
                    }
                    dialog6.Dispose();
                    break;
            }
            return replay;
        }

        /// <summary>
        /// 交易面板获得焦点
        /// </summary>
        public void GetDefaultFocus()
        {
            // Gives keyboard focus to the grid view.
            gvIns.Focus();
        }

        /// <summary>
        /// 设置未成交作为f5刷新后的默认过滤
        /// </summary>
        public void SetDefaultFilter()
        {
            // Checks the rbtUnFinish tab, whose state CustomRowFilter reads when the grid next
            // filters.
            rbtUnFinish.Checked = true;
        }

        /// <summary>
        /// 刷新FormOrIns界面
        /// </summary>
        public void RefreshFromServer()
        {
            // Synchronous counterpart of RefreshData, also relying on the presenter created in
            // OnLoad.
            _presenter.SyncRefreshFromServer();
        }

        /// <summary>
        /// 根据指令id查找指令对应行
        /// </summary>
        /// <param name="insId"></param>
        public void GetFocusByInsId(int insId)
        {
            // Searches row handles 0 up to InsList.Count - 1 for the id; the first match is
            // focused and added to the selection, and an id that is not found changes nothing.
            for (int i = 0; i < InsList.Count; i++)
            {
                BankInsEntity entity = gvIns.GetRow(i) as BankInsEntity;
                if (entity != null && entity.InsId == insId)
                {
                    gvIns.Focus();
                    gvIns.SelectRow(i, true);
                    gvIns.FocusedRowHandle = i;
                    return;
                }
            }
        }

        #region IBankInsPanelView 成员

        void IBankInsPanelView.OnError(Exception exception)
        {
            // Errors that arrive while or after the control is disposed are dropped instead of
            // shown.
            if (IsDisposed || Disposing) return;
            OMsgBoxUtility.ShowException(FindForm(), exception);
        }

        void IBankInsPanelView.RefreshViewNow()
        {
            // Refreshes the grid via RunHandlerNow, re-applying the tab filter.
            this.RunHandlerNow(RefreshView);
        }

        void IBankInsPanelView.BeginUpdate()
        {
            // Switches the control to the wait cursor.
            DealCursor(true);
        }

        void IBankInsPanelView.EndUpdate()
        {
            // When called off the UI thread, the call is re-posted with BeginInvoke before the
            // cursor is restored.
            if (InvokeRequired)
            {
                BeginInvoke(new Action((this as IBankInsPanelView).EndUpdate));
                return;
            }
            DealCursor(false);
        }

        void IBankInsPanelView.ShowSetCompletedResult(List<OutRightRepoSetCompletedResultForm> resultList)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<List<OutRightRepoSetCompletedResultForm>>((this as IBankInsPanelView).ShowSetCompletedResult), resultList);
                return;
            }
            // Confirm is re-enabled before the result list is checked, so a null or empty result
            // also restores it.
            btnConfirm.Enabled = true;
            if (resultList == null || resultList.Count <= 0)
            {
                return;
            }

            // Results are shown modally with the direction column coloured by
            // dialog_DialogRowCellStyle, and the using block disposes the form afterwards.
            using (EntrustOrInsResult<OutRightRepoSetCompletedResultForm> form = new EntrustOrInsResult<OutRightRepoSetCompletedResultForm>(resultList, Resources.回溯处理结果, false))
            {
                form.Active = Resources.回溯;
                form.Noun = Resources.成交记录;
                form.Unit = Resources.条;
                form.DialogRowCellStyle += new EventHandler<DialogRowCellStyleArgs>(dialog_DialogRowCellStyle);
                form.ShowDialog(FindForm());
            }
        }


        #endregion

        #endregion
    }
}
