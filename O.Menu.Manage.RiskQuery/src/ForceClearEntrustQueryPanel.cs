/*
 * Shows one fund's futures, spot and option orders in a single grid and lets the user modify or
 * cancel those still open. On load, Init creates the presenter, then LoadData merges three entrust
 * caches through one controller. Its filters keep only orders of the current FundId whose asset
 * carries the 强平 data right and whose security type and market are in the static allow-lists. A
 * button or menu click collects the selected orders, disables the button, confirms with the user
 * and starts presenter calls through _asynManager. ShowModifyRsults or ShowCancelResults then
 * re-enable the buttons and reload the caches; in 投顾委托 mode cancel-all closes the fund's trade
 * authority instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.BizCommon.Cache;
using O.BizCommon.DerCache;
using O.BizCommon.EquityCache;
using O.BizCommon.H5Service;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.BizControl.GridControls.Converter;
using O.BizControl.GridControls.EntrustEnum.DerEnum;
using O.BizControl.GridControls.EntrustEnum.EquityEnum;
using O.BizControl.GridControls.ExculEx;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.Public;
using O.Common.Skin;
using O.Common.Thread;
using O.Menu.Manage.RiskQuery.Properties;
// (Four aliases of FINOPER_TRADE_FORCECLEARDER/-SPOT and STOCK_PRICE/-VALUE stood here: no file of the
// tree holds those types and this file never uses the aliases.)

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 委托面板
    /// </summary>
    [Description("委托面板")]
    [ToolboxItem(true)]
    public partial class ForceClearEntrustQueryPanel : ForceClearQueryPanelBase
    {
        /// <summary>
        /// Runs the quotation, modify and cancel work. Each Aysnc method first asks it to stop a
        /// still-running call of the same method, then starts a new one, and results return through
        /// CallView. It is created in the constructor with the panel's Exception method, so it
        /// stays null in design mode.
        /// </summary>
        private AsyncManager _asynManager;

        /// <summary>
        /// Binds the three entrust caches to grdData. It is null until LoadData runs, which is why
        /// RefreshViewNow checks it before touching the grid.
        /// </summary>
        private OThreeCacheController<IEntrustModel, FutureEntrustModel, SpotEntrustModel, OptionEntrustModel,
            O.BizCommon.DerCache.IFutureEntrustCache, O.BizCommon.EquityCache.ISpotEntrustCache, 
                O.BizCommon.DerCache.IOptionEntrustCache> _multiCacheController;


        /// <summary>
        /// Backing store for PositionChangedEvent; the shown code only adds and removes handlers.
        /// </summary>
        private Action<IEntrustModel, ViewOperateType> postionChanged;

        /// <summary>
        /// 不显示的委托状态
        /// </summary>
        public static int[] cancelEntrustStatus = new int[] { 65, 66, 66, 67, 68, 69, 70, 48 };

        /// <summary>
        /// 支持的证券类型
        /// </summary>
        public static int[] supportStockType = new int[] { 1, 2, 11, 55, 58, 3, 4, 5, 6, 24, 25, 27, 77, 59, 50, 23, 28, 60, 61 };

        /// <summary>
        /// 改单按盘口价处理的证券类型
        /// </summary>
        private static int[] nonSupportPriceType_UpDown = new int[] { 3, 4, 5, 6, 24, 25 };

        /// <summary>
        /// 支持的市场
        /// </summary>
        private static int[] supportMarketNo = new int[] { 1, 2, 10, 35, 7, 3, 4, 9, 34 };

        /// <summary>
        /// Decides which orders the three filters let through and whether Init hides the modify and
        /// single-cancel buttons. The constructor sets it before the design-mode check, so the 强平委托
        /// default holds everywhere.
        /// </summary>
        private EntrustFormType _entrustFormType;

        /// <summary>
        /// Backing field for SendTrade. CloseTradeAuthority invokes it directly after closing
        /// authority and checks it for null first, since it is null while nobody subscribes.
        /// </summary>
        public SendTradeEventHandle _sendTrade;

        /// <summary>
        /// Backing field for GetTradeAuthority. CloseTradeAuthority calls it with FundId to learn
        /// whether trading is still open, and treats no subscriber as closed.
        /// </summary>
        public GetTradeAuthorityEventHandle _getTradeAuthority;

        /// <summary>
        /// Sticky dirty flag: once the getter sets it, it stays true until something assigns false
        /// through the setter.
        /// </summary>
        private bool _needRefreshView;

        /// <summary>
        /// Created in Init, so Presenter is null before then. Every modify and cancel handler calls
        /// it without a null check.
        /// </summary>
        private ForceClearEntrustPresenter _presenter;

        /// <summary>
        /// 委托界面类型
        /// </summary>
        public EntrustFormType EntrustFormType
        {
            get { return _entrustFormType; }
            set { _entrustFormType = value; }
        }

        //事件
        public event SendTradeEventHandle SendTrade
        {
            // Adds to the public _sendTrade field, so subscribing through the event or through the
            // field reaches the same handler list.
            add { _sendTrade += value; }
            remove { _sendTrade -= value; }
        }

        public event GetTradeAuthorityEventHandle GetTradeAuthority
        {
            add { _getTradeAuthority += value; }
            remove { _getTradeAuthority -= value; }
        }

        public event Action<IEntrustModel, ViewOperateType> PositionChangedEvent
        {
            add { postionChanged += value; }
            remove { postionChanged -= value; }
        }
        
        /// <summary>
        /// 数据是否发生变化
        /// </summary>
        public override bool NeedRefreshView
        {
            get
            {
                // Rescans only while the flag is false, so after one detected change the getter
                // skips the scan until the flag is cleared.
                if (_needRefreshView == false)
                {
                    List<IEntrustModel> DATA_TMP = CurrentShowModel<IEntrustModel>();

                    // Any single newer model is enough. Example: with LastRefreshTime T, one model
                    // updated at T plus one second sets the flag; if every UpdateTime is T or
                    // earlier, the flag stays false.
                    if (DATA_TMP.Exists((p) => { return p.UpdateTime > LastRefreshTime; }))
                        _needRefreshView = true;
                }
                return _needRefreshView;
            }
            set
            {
                _needRefreshView = value;
            }
        }

        /// <summary>
        /// 强平业务逻辑类成员
        /// </summary>
        public ForceClearEntrustPresenter Presenter
        {
            get { return _presenter; }
        }
        


        /// <summary>
        /// 构造函数
        /// </summary>
        public ForceClearEntrustQueryPanel()
        {
            // Assigned ahead of the design-mode check so the property has its default even when
            // the designer creates the control.
            _entrustFormType = EntrustFormType.强平委托;//默认强平单
            // In the designer, the constructor returns before InitializeComponent and before
            // creating the async manager, so none of the designer-declared controls exist there.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            InitializeComponent();
            this.TableName = "ForceClearEntrustPanel";
            this.grdViewData.GridViewName = "ForceClearEntrustFormView";
            // Failures reported by this manager go through the panel's Exception method.
            this._asynManager = new AsyncManager(Exception);
            this.grdData.ContextMenuStrip = this.ctxStrip;
            this.grdData.DragSelectEnabled = true;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // base.Init runs first. The presenter is created next and must exist before any modify
            // or cancel click, because those handlers use Presenter directly.
            base.Init();
            //强平初始化枚举控件数据源
            _presenter = new ForceClearEntrustPresenter(this);
            // In 投顾委托 mode only cancel-all stays visible. Moving it left by 85 takes it from its
            // designer X of 100 to 15, the slot btnModify leaves empty.
            if (this.EntrustFormType == EntrustFormType.投顾委托)
            {
                btnModify.Visible = false;
                btnCancel.Visible = false;
                btnCancelAll.RadioStyle = HSUCF.Controls.RadioStyle.All;
                btnCancelAll.Location = new System.Drawing.Point(btnCancelAll.Location.X - 85, btnCancelAll.Location.Y);
            }
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            // Init comes before LoadData, so the presenter exists by the time rows appear and can
            // be acted on. In the designer, neither runs.
            this.Init();
            this.LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // Builds one controller over the three client caches. Each cache gets its own filter,
            // and rows from all three are merged into grdData.
            base.LoadData();
            var futureEntrustCacheTable = GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FutureEntrust;
            var spotEntrustCacheTable = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().SpotEntrust;
            var optionEntrustCacheTable = GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().OptionEntrust;
            this._multiCacheController
                = new OThreeCacheController<IEntrustModel, FutureEntrustModel, SpotEntrustModel, OptionEntrustModel, 
                IFutureEntrustCache, ISpotEntrustCache,IOptionEntrustCache>(
                    grdData, futureEntrustCacheTable, spotEntrustCacheTable, optionEntrustCacheTable,
                    this.FutureFilter, this.SpotFilter, this.OptionFilter,
                    (data1, data2) =>
                    {
                        // Sorts by descending EntrustSerialNo: serial 12 goes before 9. Equal
                        // serials return After.
                        return data1.EntrustSerialNo > data2.EntrustSerialNo ? SortResult.Before : SortResult.After;
                    },
                    500);
            // Loads the filtered cache rows into the grid through the controller.
            this._multiCacheController.CacheViewLoad();

            // All three handlers below act only on the EntrustStatus column.
            this.grdViewData.ImageCellCustomImage += grdViewData_ImageCellCustomImage;
            this.grdViewData.CustomColumnDisplayText += grdViewData_CustomColumnDisplayText;
            this.grdViewData.RowCellStyle += grdViewData_RowCellStyle;
        }

        /// <summary>
        /// 期货过滤条件
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private bool FutureFilter(IFutureEntrustCache p)
        {
            // With FundId 0, every futures row is rejected, so this cache contributes nothing to
            // the grid.
            if (0 == FundId)
                return false;

            // Rows of other funds are dropped before any cache lookup.
            if (FundId != p.FundId)
                return false;

            // 按资产单元数据权限转化逻辑
            var assetPK = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Asset.GetPK(p.AssetId);
            // An asset missing from the asset cache hides the row instead of raising an error.
            if (assetPK == null || assetPK.IsNull())
            {
                return false;
            }
            // Wrapping both sides in # turns this into an exact token match. DataRight "查询#强平"
            // becomes "#查询#强平#" and matches, while "强平查询" becomes "#强平查询#" and does not.
            var dataRight = "#" + assetPK.DataRight + "#";
            if (!dataRight.Contains("#" + "强平" + "#"))
            {
                return false;
            }

            // In 强平委托 mode, only orders from the 强平系统 interface placed by this operator pass. In
            // any other mode, those orders are the ones hidden.
            if (EntrustFormType.强平委托 == this.EntrustFormType)
            {
                if ((int)TradeSystemSourceType.强平系统 != p.TradeInterfaceType)
                    return false;
                // Compares against the operator from IAppSession, so two operators on one fund
                // each see only their own 强平 orders.
                if (p.OperatorNo != GContext.Get<IAppSession>().OperatorNo)//不是自己发的强平
                {
                    return false;
                }
            }
            else
            {
                if ((int)TradeSystemSourceType.强平系统 == p.TradeInterfaceType)
                    return false;//强平委托单不显示在委托窗口
            }
            

            // Orders whose EntrustStatus is in cancelEntrustStatus are hidden.
            if (cancelEntrustStatus.Contains(p.EntrustStatus))
                return false;

            // The security is looked up by ReportCode and MarketNo. A missing entry hides the row.
            var stockPK = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(p.ReportCode, p.MarketNo);
            if (stockPK == null || stockPK.IsNull())
            {
                return false;
            }
            // Both the stock type and the market checked here come from the security record, not
            // from the order's own MarketNo.
            if (!supportStockType.Contains(stockPK.StockType))
            {
                return false;
            }
            if (!supportMarketNo.Contains(stockPK.MarketNo))
            {
                return false;
            }

            // Reached only when every check above has passed.
            return true;
        }

        /// <summary>
        /// 现货过滤条件
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private bool SpotFilter(ISpotEntrustCache p)
        {
            // Runs the same checks in the same order as FutureFilter, applied to spot orders; a
            // change to one filter usually belongs in all three.
            if (0 == FundId)
                return false;

            if (FundId != p.FundId)
                return false;

            // 按资产单元数据权限转化逻辑
            var assetPK = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Asset.GetPK(p.AssetId);
            if (assetPK == null || assetPK.IsNull())
            {
                return false;
            }
            var dataRight = "#" + assetPK.DataRight + "#";
            if (!dataRight.Contains("#" + "强平" + "#"))
            {
                return false;
            }

            // Same mode split as FutureFilter: own 强平系统 orders only in 强平委托 mode, and none of them
            // otherwise.
            if (EntrustFormType.强平委托 == this.EntrustFormType)
            {
                if ((int)TradeSystemSourceType.强平系统 != p.TradeInterfaceType)
                    return false;
                if (p.OperatorNo != GContext.Get<IAppSession>().OperatorNo)//不是自己发的强平
                {
                    return false;
                }
            }
            else
            {
                if ((int)TradeSystemSourceType.强平系统 == p.TradeInterfaceType)
                    return false;
            }

            if (cancelEntrustStatus.Contains(p.EntrustStatus))
                return false;

            var stockPK = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(p.ReportCode, p.MarketNo);
            if (stockPK == null || stockPK.IsNull())//没有找到持仓
            {
                return false;
            }
            //股票类型
            if (!supportStockType.Contains(stockPK.StockType))
            {
                return false;
            }
            //市场代码
            if (!supportMarketNo.Contains(stockPK.MarketNo))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 期权过滤条件
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private bool OptionFilter(IOptionEntrustCache p)
        {
            // Same as FutureFilter except for the non-强平委托 branch, which also hides covered
            // orders.
            if (0 == FundId)
                return false;

            if (FundId != p.FundId)
                return false;

            // 按资产单元数据权限转化逻辑
            var assetPK = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Asset.GetPK(p.AssetId);
            if (assetPK == null || assetPK.IsNull())
            {
                return false;
            }
            var dataRight = "#" + assetPK.DataRight + "#";
            if (!dataRight.Contains("#" + "强平" + "#"))
            {
                return false;
            }

            if (EntrustFormType.强平委托 == this.EntrustFormType)
            {
                if ((int)TradeSystemSourceType.强平系统 != p.TradeInterfaceType)
                    return false;
                if (p.OperatorNo != GContext.Get<IAppSession>().OperatorNo)//不是自己发的强平
                {
                    return false;
                }
            }
            else
            {
                if ((int)TradeSystemSourceType.强平系统 == p.TradeInterfaceType)
                    return false;
                // Outside 强平委托 mode, an order is hidden if its covered flag is 备兑 or its direction
                // is any of the four covered lock and unlock directions. In 强平委托 mode, this step
                // never runs.
                if (p.OptionCoveredFlag == (char)OptionCoveredFlag.备兑 || p.EntrustDirection == (int)INTSECU_COMMON_DIRECTION.备兑与解 || p.EntrustDirection == (int)INTSECU_COMMON_DIRECTION._备兑与解 || p.EntrustDirection == (int)INTSECU_COMMON_DIRECTION._强平备兑解 || p.EntrustDirection == (int)INTSECU_COMMON_DIRECTION.强平备兑解)
                    return false;
            }
            

            if (cancelEntrustStatus.Contains(p.EntrustStatus))
                return false;

            var stockPK = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(p.ReportCode, p.MarketNo);
            if (stockPK == null || stockPK.IsNull())//没有找到持仓
            {
                return false;
            }
            //股票类型
            if (!supportStockType.Contains(stockPK.StockType))
            {
                return false;
            }
            //市场代码
            if (!supportMarketNo.Contains(stockPK.MarketNo))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 即时刷新视图
        /// </summary>
        public override void RefreshViewNow()
        {
            // Grid calls must run on the UI thread. Callers on other threads re-enter this method
            // through InvokeUI of the AsyncManager from GContext.
            if (this.InvokeRequired)
            {
                GContext.Get<AsyncManager>().InvokeUI(new Action(this.RefreshViewNow));
            }
            else
            {
                // Before LoadData has built the controller, nothing is bound and the call does
                // nothing.
                if (_multiCacheController != null)
                {
                    this.grdData.RefreshDataSource();
                    this.grdViewData.RefreshData();
                }
            }
        }

        /// <summary>
        /// 强制刷新数据
        /// </summary>
        protected override void ForceRefreshData()
        {
            // Asks all three caches to reload from the server. ShowModifyRsults and
            // ShowCancelResults call this after every result so the grid can show the new order
            // states.
            GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FutureEntrust.RefreshFromServer();
            GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().SpotEntrust.RefreshFromServer();
            GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().OptionEntrust.RefreshFromServer();
        }
        
        /// <summary>
        /// 获取选中的持仓对象
        /// </summary>
        /// <typeparam name="TModel"></typeparam>
        /// <returns></returns>
        protected List<TModel> GetSelectedRows<TModel>()
        {
            // The view returns row handles, and each one is turned back into its row object.
            var selectRows = this.grdViewData.GetSelectedRows();
            // No selection yields a fresh empty list, never null, so callers only need to test
            // Count.
            if (selectRows.Length < 1)
            {
                return new List<TModel>();
            }
            var dataList = new List<TModel>();
            foreach (var rowId in selectRows)
            {
                // A direct cast: a row object that is not a TModel throws InvalidCastException
                // rather than being skipped.
                dataList.Add((TModel)(this.grdViewData.GetRow(rowId)));
            }
            return dataList;
        }
        

        /// <summary>
        /// 恢复按钮状态
        /// </summary>
        public override void RecoverBtnStatus()
        {
            // Re-enables all three buttons, whichever operation disabled one. Every exit path
            // after a button is disabled must reach this, or that button stays disabled.
            if (!this.btnModify.Enabled)
            {
                this.btnModify.Enabled = true;
            }

            if (!this.btnCancel.Enabled)
            {
                this.btnCancel.Enabled = true;
            }

            if (!this.btnCancelAll.Enabled)
            {
                this.btnCancelAll.Enabled = true;
            }
        }


        #region 强平计算价格
        /// <summary>
        /// 强平计算价格
        /// </summary>
        /// <returns></returns>
        public void GetForceClearModifyPrice(PriceType priceType, int entrustDirection, IQuotationCache quotation, ref double price)
        {
            // Tries price sources in a fixed fallback chain, 涨跌停价, 盘口价, 最新价, 昨收价, entering at the
            // given type. A non-positive result drops to the next source. Example: entering at
            // 涨跌停价 with a limit price of 0 and a 盘口价 of 10.5 gives 10.5. Any other PriceType
            // leaves price as passed in.
            if (priceType == PriceType.涨跌停价)
            {
                price = ForceClearCommonService.Get().GetEntrustPrice(entrustDirection, priceType, quotation);
                if (price <= 0)
                {
                    this.GetForceClearModifyPrice(PriceType.盘口价, entrustDirection, quotation, ref price);
                }
            }
            else if (priceType == PriceType.盘口价)
            {
                price = ForceClearCommonService.Get().GetEntrustPrice(entrustDirection, priceType, quotation);
                if (price <= 0)
                {
                    this.GetForceClearModifyPrice(PriceType.最新价, entrustDirection, quotation, ref price);
                }

            }
            else if (priceType == PriceType.最新价)
            {
                price = ForceClearCommonService.Get().GetEntrustPrice(entrustDirection, priceType, quotation);
                if (price <= 0)
                {
                    this.GetForceClearModifyPrice(PriceType.昨收价, entrustDirection, quotation, ref price);
                }
            }
            else if (priceType == PriceType.昨收价)
            {
                // 昨收价 ends the chain. A non-positive result becomes 0, which GetModifyList then
                // filters out.
                price = ForceClearCommonService.Get().GetEntrustPrice(entrustDirection, priceType, quotation);
                
                if (price <= 0)
                {
                    price = 0;
                }
            }
        }
        #endregion

        #region 强平获取盘口行情
        /// <summary>
        /// 异步获取行情数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="list"></param>
        /// <param name="modifyPriceType"></param>
        private void AysncGetQuotations(object sender, List<IEntrustModel> list, PriceType modifyPriceType)
        {
            // A quotation fetch still running is stopped first. GetQuotation then starts with the
            // selected orders and the chosen price type.
            if (this._asynManager.IsRunning<object, List<IEntrustModel>, PriceType>(GetQuotation))
            {
                this._asynManager.StopInvoke<object, List<IEntrustModel>, PriceType>(GetQuotation);
            }
            this._asynManager.BeginInvoke<object, List<IEntrustModel>, PriceType>(GetQuotation, sender, list, modifyPriceType);
        }

        /// <summary>
        /// 获取行情
        /// </summary>
        /// <param name="context"></param>
        /// <param name="sender"></param>
        /// <param name="list"></param>
        /// <param name="modifyPriceType"></param>
        private void GetQuotation(AsyncContext context, object sender, List<IEntrustModel> list, PriceType modifyPriceType)
        {
            try
            {
                // The stop request is checked once, before the quotation call. Nothing here
                // interrupts the call once it has started.
                if (context.NeedStop)
                {
                    return;
                }
                // Quotations are fetched for the whole list at once; GetModifyList later matches
                // them to orders by ReportCode.
                var quotations = ForceClearCommonService.Get().GetQuotations(list);
                // Modify shows dialogs, so it is handed to the view through CallView instead of
                // running here.
                this._asynManager.CallView<List<IEntrustModel>, List<IQuotationCache>, PriceType>(Modify, list, quotations, modifyPriceType);
            }
            catch (Exception ex)
            {
                // btnModify was disabled before this fetch began, so a failure must re-enable the
                // buttons as well as report the error.
                Exception(new OException(Resources.GetQuotationsFail, ex, true));
                this._asynManager.CallView(this.RecoverBtnStatus);
            }
        }
        #endregion

        #region 修改委托
        /// <summary>
        /// 菜单的改单，这里是调用Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu items reuse the button handlers and pass the button as sender, so later code
            // sees the same sender either way.
            btnModify_Click(this.btnModify, EventArgs.Empty);
        }

        /// <summary>
        /// 菜单的单条撤单，这里是调用Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.btnCancel_Click(this.btnCancel, EventArgs.Empty);
        }

        /// <summary>
        /// 菜单的全撤，这里是调用Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sender reaches CloseTradeAuthority and the SendTrade and GetTradeAuthority
            // handlers in 投顾委托 mode.
            this.btnCancelAll_Click(this.btnCancelAll, EventArgs.Empty);
        }

        /// <summary>
        /// 获取委托选中的行
        /// </summary>
        /// <returns></returns>
        private List<IEntrustModel> GetSelectedEntrustModel()
        {
            return this.GetSelectedRows<IEntrustModel>();
        }

        /// <summary>
        /// 委托状态为图片类型，进行图片转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdViewData_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            // Only EntrustStatus cells are touched. Other columns, and rows that are not an
            // IEntrustModel, keep their defaults.
            if (null == e)
            {
                return;
            }

            if (e.Column.FieldName != "EntrustStatus")
            {
                return;
            }

            e.ImageIsNullShowDisplay = true;
            var entrust = this.grdViewData.GetRow(e.RowHandle) as IEntrustModel;
            if (null == entrust)
            {
                return;
            }

            // Several statuses share a label: 正报 and 已报 show 已报, 全部成交 shows 已成, 全部撤单 and 部成部撤 show
            // 已撤, and 正撤 and 已撤 show 撤销中. An unlisted status gets empty text.
            switch (entrust.EntrustStatus)
            {
                case (char)EntrustStatusType.未报:
                    e.DisplayText = "未报";
                    break;
                case (char)EntrustStatusType.待报:
                    e.DisplayText = "待报";
                    break;
                case (char)EntrustStatusType.正报:
                    e.DisplayText = "已报";
                    break;
                case (char)EntrustStatusType.已报:
                    e.DisplayText = "已报";
                    break;
                case (char)EntrustStatusType.全部成交:
                    e.DisplayText = "已成";
                    break;
                case (char)EntrustStatusType.全部撤单:
                    e.DisplayText = "已撤";
                    break;
                case (char)EntrustStatusType.部成部撤:
                    e.DisplayText = "已撤";
                    break;
                case (char)EntrustStatusType.部成:
                    e.DisplayText = "部成";
                    break;
                case (char)EntrustStatusType.待撤:
                    e.DisplayText = "待撤";
                    break;
                case (char)EntrustStatusType.正撤:
                    e.DisplayText = "撤销中";
                    break;
                case (char)EntrustStatusType.已撤:
                    e.DisplayText = "撤销中";
                    break;
                default:
                    e.DisplayText = "";
                    break;
            }
        }

        /// <summary>
        /// 委托状态为文本类型，进行图片转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdViewData_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Text-column counterpart of the image handler, with the same labels. An unlisted
            // status keeps the grid's own text instead of becoming empty.
            if (null == e)
            {
                return;
            }
            if (e.Column.FieldName != "EntrustStatus")
            {
                return;
            }

            var entrust = this.grdViewData.GetRow(e.RowHandle) as IEntrustModel;
            if (null == entrust)
            {
                return;
            }

            switch (entrust.EntrustStatus)
            {
                case (char)EntrustStatusType.未报:
                    e.DisplayText = "未报";
                    break;
                case (char)EntrustStatusType.待报:
                    e.DisplayText = "待报";
                    break;
                case (char)EntrustStatusType.正报:
                    e.DisplayText = "已报";
                    break;
                case (char)EntrustStatusType.已报:
                    e.DisplayText = "已报";
                    break;
                case (char)EntrustStatusType.全部成交:
                    e.DisplayText = "已成";
                    break;
                case (char)EntrustStatusType.全部撤单:
                    e.DisplayText = "已撤";
                    break;
                case (char)EntrustStatusType.部成部撤:
                    e.DisplayText = "已撤";
                    break;
                case (char)EntrustStatusType.部成:
                    e.DisplayText = "部成";
                    break;
                case (char)EntrustStatusType.待撤:
                    e.DisplayText = "待撤";
                    break;
                case (char)EntrustStatusType.正撤:
                    e.DisplayText = "撤销中";
                    break;
                case (char)EntrustStatusType.已撤:
                    e.DisplayText = "撤销中";
                    break;
            }
        }

        /// <summary>
        /// 委托状态单元格显示样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdViewData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Colors the status text. The font is set before the row lookup, so it applies even
            // when the row is not an IEntrustModel.
            if (null == e)
            {
                return;
            }
            if (e.Column.FieldName != "EntrustStatus")
            {
                return;
            }

            e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
            var entrust = this.grdViewData.GetRow(e.RowHandle) as IEntrustModel;
            if (null == entrust)
            {
                return;
            }

            // Statuses not listed keep the default ForeColor.
            switch (entrust.EntrustStatus)
            {
                case (char)EntrustStatusType.未报:
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                    break;
                case (char)EntrustStatusType.待报:
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                    break;
                case (char)EntrustStatusType.正报:
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                    break;
                case (char)EntrustStatusType.已报:
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                    break;
                case (char)EntrustStatusType.全部成交:
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                    break;
                case (char)EntrustStatusType.全部撤单:
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                    break;
                case (char)EntrustStatusType.部成部撤:
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                    break;
                case (char)EntrustStatusType.部成:
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                    break;
                case (char)EntrustStatusType.待撤:
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                    break;
                case (char)EntrustStatusType.正撤:
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                    break;
                case (char)EntrustStatusType.已撤:
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                    break;
            }
        }

        /// <summary>
        /// 单击改单按钮后弹出强平修改价格量方式选择界面，并选择股票、债券的修改模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // In 投顾委托 mode Init hides this button, so the 改单 menu item, which calls this handler,
            // does nothing there either.
            if (!this.btnModify.Visible)
            {
                return;
            }

            var dataList = this.GetSelectedEntrustModel().ToList();
            // With no selection, the user is asked to choose an order and no button is disabled.
            if (null == dataList || dataList.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.PleaseChoseOneEntrust);
                return;
            }

            // Keeps only orders the presenter accepts as modifiable for their status and cache
            // type. If none remain, the user is told nothing is pending.
            dataList = dataList.FindAll((p) => { return Presenter.IsModifyEntrust(p.EntrustStatus, p.CacheType); }).ToList();
            if (dataList.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.NoPending);
                return;
            }

            // Disabled from this point on. Every later exit, including the async failure paths,
            // calls RecoverBtnStatus to undo it.
            this.btnModify.Enabled = false;

            PriceType modifyPriceType;
            var modifyPriceTypeForm = new ForceClearModifyPriceTypeForm();
            // The chosen price type drives how the new price is computed. Closing the dialog with
            // anything other than OK aborts and re-enables the buttons.
            if (modifyPriceTypeForm.ShowDialog(FindForm()) == DialogResult.OK)
            {
                modifyPriceType = modifyPriceTypeForm.ModifyPriceType;
            }
            else
            {
                RecoverBtnStatus();
                return;
            }

            // Quotations are fetched first, and Modify continues only once they arrive.
            this.AysncGetQuotations(sender, dataList, modifyPriceType);
        }

        /// <summary>
        /// 强平修改委托
        /// </summary>
        /// <param name="list"></param>
        /// <param name="quotations"></param>
        /// <param name="modifyPriceType"></param>
        private void Modify(List<IEntrustModel> list, List<IQuotationCache> quotations, PriceType modifyPriceType)
        {
            // Runs on the view through CallView, after the quotations have arrived.
            var futureModifyList = new List<ModifyModel>();//期货
            var spotModifyList = new List<ModifyModel>();//股票
            var NEEQModifyList = new List<ModifyModel>();//三板
            var OptionModifyList = new List<ModifyModel>();//期权

            try
            {
                // GetModifyList prices every order and drops those it cannot price, so an empty
                // list means no order had a usable price at any level.
                var requestList = this.GetModifyList(list, quotations, modifyPriceType);
                if (requestList.Count <= 0)
                {
                    OMsgBoxUtility.ShowTips(FindForm(), Resources.NoPending);
                    this.RecoverBtnStatus();
                    return;
                }

                // Orders are split by CacheType into one list per presenter call. Spot orders with
                // MarketNo 10 go to the NEEQ list instead of the spot list.
                futureModifyList = requestList.FindAll((p) => { return p.CacheType == CacheType.期货委托; }).ToList();
                spotModifyList = requestList.FindAll((p) => { return p.CacheType == CacheType.现货委托 && p.MarketNo != 10; }).ToList(); 
                // The NEEQ list is chosen by MarketNo 10 alone, not by CacheType.
                NEEQModifyList = requestList.FindAll((p) =>
                {
                    return p.MarketNo == 10;
                }).ToList();//新三板
                OptionModifyList = requestList.FindAll((p) => { return p.CacheType == CacheType.期权委托; }).ToList();//期权委托

                // The dialog lists every priced order, and the count in its prompt is
                // requestList.Count, so the user confirms exactly what will be sent.
                using (var confirmForm = new ConfirmDialog<ModifyModel>(requestList, String.Format(Resources.ConfirmModify, requestList.Count)))
                {
                    confirmForm.Active = "确认改单";
                    confirmForm.Unit = "条";
                    confirmForm.Noun = "改单";
                    // Only Cancel aborts. Any other result goes on to send the modifications.
                    if (confirmForm.ShowDialog(FindForm()) == DialogResult.Cancel)
                    {
                        this.RecoverBtnStatus();
                        return;
                    }
                    // The four lists are handed to the async manager from inside the using block;
                    // results come back later through ShowModifyRsults.
                    this.AysncModifyEntrust(futureModifyList, spotModifyList, NEEQModifyList, OptionModifyList);
                }

              
            }
            catch (Exception)
            {
                // Any exception while building or confirming re-enables the buttons without
                // showing a message.
                this.RecoverBtnStatus();
            }
        }

        /// <summary>
        /// 获取修改列表
        /// </summary>
        /// <param name="list"></param>
        /// <param name="quotations"></param>
        /// <param name="modifyPriceType"></param>
        /// <returns></returns>
        private List<ModifyModel> GetModifyList(List<IEntrustModel> list, List<IQuotationCache> quotations, PriceType modifyPriceType)
        {
            // Builds one ModifyModel per order, copying its identifying fields and starting from
            // the price type the user chose.
            var requestList = list.Select((p) =>
            {
                double price = 0;
                // The quotation is matched by ReportCode, ignoring case and market. With no match,
                // quotation is null and is passed on as it is.
                var quotation = quotations.Find((o) =>
                {
                    return 0 == string.Compare(o.ReportCode, p.ReportCode, true);
                });
                var modifyModel = new ModifyModel
                {
                    EntrustSerialNo = p.EntrustSerialNo,
                    EntrustStatus = p.EntrustStatus,
                    StockName = p.StockName,
                    MarketNo = p.MarketNo,
                    InvestType = p.InvestType,
                    EntrustDirection = p.EntrustDirection,
                    EntrustAmount = p.EntrustAmount,
                    NotDealAmount = p.NotDealAmount,
                    TotalDealAmount = p.TotalDealAmount,
                    BatchSerialNo = p.BatchSerialNo,
                    FundId = p.FundId,
                    AssetId = p.AssetId,
                    CombiId = p.CombiId,
                    ReportCode = p.ReportCode,
                    CacheType = p.CacheType,
                    PriceType = modifyPriceType,
                    Scale = p.Scale
                };

                //指定市场的委托修改默认为盘口价
                if (modifyModel.MarketNo == 10 || modifyModel.MarketNo == 35)
                {
                    // Orders on markets 10 and 35 use 盘口价 regardless of the choice; for example, a
                    // chosen 涨跌停价 becomes 盘口价.
                    modifyModel.PriceType = PriceType.盘口价;
                }

                //查询当前异常持仓证券是否在不支持的异常类型列表之中
                var stockPK = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(p.ReportCode, p.MarketNo);
                // Security types in nonSupportPriceType_UpDown also switch to 盘口价. A security
                // missing from the cache keeps the type set above.
                if (stockPK != null && !stockPK.IsNull() && nonSupportPriceType_UpDown.Contains(stockPK.StockType))//如果该证券类型在列表中，改价方式将修改为盘口价
                {
                    modifyModel.PriceType = PriceType.盘口价;
                }

                // The price comes from the fallback chain. A 盘口价 order whose quotation has no
                // positive 盘口价 or 最新价 ends at 昨收价, or at 0.
                this.GetForceClearModifyPrice(modifyModel.PriceType, modifyModel.EntrustDirection, quotation, ref price);
                modifyModel.EntrustPrice = price;
                return modifyModel;
            }).ToList();

            // Orders priced 0 are dropped. Example: of three selected orders, one with no positive
            // price at any level leaves two requests.
            requestList = requestList.FindAll((p) => { return p.EntrustPrice > 0; });
            return requestList;
        }

        /// <summary>
        /// 异步修改申报
        /// </summary>
        /// <param name="futureModifyList"></param>
        /// <param name="spotModifyList"></param>
        /// <param name="NEEQModifyList"></param>
        /// <param name="OptionModifyList"></param>
        private void AysncModifyEntrust(List<ModifyModel> futureModifyList, 
            List<ModifyModel> spotModifyList, List<ModifyModel> NEEQModifyList, List<ModifyModel> OptionModifyList)
        {
            // Same stop-then-start pattern as AysncGetQuotations, keyed on ModifyEntrust.
            if (this._asynManager.IsRunning<List<ModifyModel>, List<ModifyModel>, List<ModifyModel>, List<ModifyModel>>(ModifyEntrust))
            {
                this._asynManager.StopInvoke<List<ModifyModel>, List<ModifyModel>, List<ModifyModel>, List<ModifyModel>>(ModifyEntrust);
            }
            this._asynManager.BeginInvoke<List<ModifyModel>, List<ModifyModel>, List<ModifyModel>, List<ModifyModel>>
                (ModifyEntrust, futureModifyList, spotModifyList, NEEQModifyList, OptionModifyList);
        }

        /// <summary>
        /// 修改申报
        /// </summary>
        /// <param name="context"></param>
        /// <param name="futureModifyList"></param>
        /// <param name="spotModifyList"></param>
        /// <param name="NEEQModifyList"></param>
        /// <param name="OptionModifyList"></param>
        private void ModifyEntrust(AsyncContext context, List<ModifyModel> futureModifyList, 
            List<ModifyModel> spotModifyList, List<ModifyModel> NEEQModifyList, List<ModifyModel> OptionModifyList)
        {
            try
            {
                // A stop request that arrives before the first presenter call skips all four
                // groups.
                if (context.NeedStop)
                {
                    return;
                }

                // Results from all four groups are collected into one list and shown in a single
                // dialog.
                var recvList = new List<ModifyOutModel>();

                //现货改单
                if (spotModifyList.Count > 0)
                {
                    // Groups run in a fixed order: spot, futures, NEEQ, options. An exception in
                    // one skips the later groups, and the results gathered so far are not shown.
                    recvList.AddRange(this.Presenter.SpotModify(spotModifyList));
                }

                //期货改单
                if (futureModifyList.Count > 0)
                {
                    recvList.AddRange(this.Presenter.FutureModify(futureModifyList));
                }

                //三板改单
                if (NEEQModifyList.Count > 0)
                {
                    recvList.AddRange(this.Presenter.NEEQModify(NEEQModifyList));
                }

                //期权改单
                if (OptionModifyList.Count > 0)
                {
                    recvList.AddRange(this.Presenter.OptionModify(OptionModifyList));
                }

                // Results go back to the view; ShowModifyRsults re-enables the buttons and reloads
                // the caches.
                this._asynManager.CallView(ShowModifyRsults, recvList);
            }
            catch (Exception ex)
            {
                // The exception text is appended to the resource message, then the buttons are
                // re-enabled.
                this._asynManager.CallView(ShowErrorInfo, Resources.ModifyFail + ex);
                this._asynManager.CallView(this.RecoverBtnStatus);
            }
        }
        #endregion

        #region 撤销委托

        /// <summary>
        /// 按钮单条撤销，过滤可以撤销的委托，让用户确认后撤销委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Works on the current selection only. No button is disabled until the order lists are
            // built.
            var selectedList = this.GetSelectedEntrustModel();
            var futureCancelList = new List<FutureEntrustModel>();
            var spotCancelList = new List<SpotEntrustModel>();
            var NEEQCancelList = new List<SpotEntrustModel>();
            var OptionCancelList = new List<OptionEntrustModel>();

            // An empty selection asks the user to choose an order.
            if (selectedList.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.PleaseChoseOneEntrust);
                return;
            }

            //筛选可被撤委托
            selectedList = selectedList.FindAll((p) => { return Presenter.IsCancelEntrust(p.EntrustStatus, p.CacheType); });
            // If none of the selected orders is cancellable by status and cache type, the user is
            // told and nothing changes.
            if (selectedList.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.NoEntrustToCancel);
                return;
            }


            // The confirm list comes from the cancellable orders and is filtered once more by
            // GetCancelList.
            var cancelConfirmList = GetCancelList(selectedList);

            // Routes each order by CacheType: futures, spot outside market 10, options, and
            // everything else to the NEEQ list. An as cast yields null when the object's type does
            // not match its CacheType.
            foreach (var selected in selectedList)
            {
                if (selected.CacheType == CacheType.期货委托)
                {
                    futureCancelList.Add(selected as FutureEntrustModel);
                }
                else if (selected.CacheType == CacheType.现货委托 && selected.MarketNo != 10)
                {
                    spotCancelList.Add(selected as SpotEntrustModel);
                }
                else if (selected.CacheType == CacheType.期权委托)
                {
                    OptionCancelList.Add(selected as OptionEntrustModel);
                }
                else
                {
                    NEEQCancelList.Add(selected as SpotEntrustModel);
                }
                
            }

            // Disabled only after the lists are ready; the Cancel branch below restores it.
            this.btnCancel.Enabled = false;

            // The dialog is disposed at the end of this block, before AysncCancel is called.
            using (var confirmForm = new ConfirmDialog<EntrustConfirm>(cancelConfirmList, String.Format(Resources.ConfirmCancelEntrust, cancelConfirmList.Count)))
            {
                confirmForm.Active = "确认撤单";
                confirmForm.Unit = "条";
                confirmForm.Noun = "撤单";

                if (confirmForm.ShowDialog(FindForm()) == DialogResult.Cancel)
                {
                    this.RecoverBtnStatus();
                    return;
                }
            }
            // Futures go as an array because CancelEntrust passes them to a presenter method
            // taking FutureEntrustModel[].
            this.AysncCancel(futureCancelList.ToArray(), spotCancelList, NEEQCancelList,OptionCancelList);
            
        }

        /// <summary>
        /// 全选撤销按钮，没有选择信息的条件下，直接选择往撤销操作方向撤单
        /// 查询符合撤销条件的委托单，确认后进行撤单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelAll_Click(object sender, EventArgs e)
        {
            // Selects every row, then narrows the selection to the cancellable ones so the grid
            // highlights what will be cancelled.
            this.grdViewData.SelectAll();//全部选中

            //设置可以撤销的委托行的ID
            var cancelRowList = new List<int>();

            var selectCancelRows = this.grdViewData.GetSelectedRows();
            var selectCancelList = new List<IEntrustModel>();
            foreach (var rowId in selectCancelRows)
            {
                // Direct cast; a row object that is not an IEntrustModel throws.
                var entrust = (IEntrustModel)(this.grdViewData.GetRow(rowId));
                // The row handle and the model are collected together so the selection can be
                // reduced to exactly these rows.
                if ((Presenter.IsCancelEntrust(entrust.EntrustStatus, entrust.CacheType)))
                {
                    selectCancelList.Add(entrust);
                    cancelRowList.Add(rowId);
                }
            }

            //选择可以撤销的委托行
            this.grdViewData.SelectRows(cancelRowList.ToArray(), true);//选中

            var futureCancelList = new List<FutureEntrustModel>();
            var spotCancelList = new List<SpotEntrustModel>();
            var NEEQCancelList = new List<SpotEntrustModel>();
            var OptionCancelList = new List<OptionEntrustModel>();


            //筛选可被撤委托
            selectCancelList = selectCancelList.FindAll((p) => { return Presenter.IsCancelEntrust(p.EntrustStatus, p.CacheType); });

            // Nothing cancellable: the user is told so and the buttons are restored.
            if (selectCancelList.Count <= 0) //无符合查询到的委托可以被撤销
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.NoEntrustCanCancel, false);
                RecoverBtnStatus();
                return;
            }
            
            // Disabled only once there is something to cancel. Every later return calls
            // RecoverBtnStatus, and CloseTradeAuthority does so in its finally block.
            this.btnCancelAll.Enabled = false;

            //投顾界面全部是期权委托，增加权限关闭逻辑
            if (this.EntrustFormType == EntrustFormType.投顾委托)
            {
                // In 投顾委托 mode no cancel orders are sent. The fund's trade authority is closed
                // instead, and CloseTradeAuthority handles the whole outcome.
                CloseTradeAuthority(sender);
                return;
            }

            // GetCancelList filters again; an empty result ends here with a message.
            var cancelConfirmList = GetCancelList(selectCancelList);//过滤不可撤的委托

            if (cancelConfirmList.Count <= 0) //无符合查询到的委托可以被撤销
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.NoEntrustToCancel, false);
                RecoverBtnStatus();
                return;
            }

            // Same routing as btnCancel_Click, except market-10 spot orders are matched
            // explicitly, so an order that fits no branch goes into no list.
            foreach (var selected in selectCancelList)
            {
                if (selected.CacheType == CacheType.期货委托)
                {
                    futureCancelList.Add(selected as FutureEntrustModel);
                }
                else if (selected.CacheType == CacheType.现货委托 && selected.MarketNo != 10)
                {
                    spotCancelList.Add(selected as SpotEntrustModel);
                }
                else if (selected.CacheType == CacheType.期权委托)
                {
                    OptionCancelList.Add(selected as OptionEntrustModel);
                }
                else if (selected.CacheType == CacheType.现货委托 && selected.MarketNo == 10)/*新三板*/
                {
                    NEEQCancelList.Add(selected as SpotEntrustModel);
                }
            }

            // Two confirmations follow: a yes/no warning that defaults to NO, then the list
            // dialog. Refusing either restores the buttons.
            var confirmCancelText = Resources.ConfirmCancel3;

            if (!OMsgBoxUtility.ShowWarningYesNo(this.FindForm(), confirmCancelText, OSkinManager.ColorAdapter.信息说明_标题_字体, FocusedMessageBoxButton.NO))
            {
                this.RecoverBtnStatus();
                return;
            }

            // The dialog's prompt reuses the warning text instead of a count.
            using (var confirmForm = new ConfirmDialog<EntrustConfirm>(cancelConfirmList, confirmCancelText))
            {
                confirmForm.Active = "确认撤单";
                confirmForm.Noun = "撤单";
                confirmForm.Unit = "条";
                if (confirmForm.ShowDialog(FindForm()) == DialogResult.Cancel)
                {
                    this.RecoverBtnStatus();
                    return;
                }
            }
            this.AysncCancel(futureCancelList.ToArray(), spotCancelList, NEEQCancelList,OptionCancelList);
        }


        /// <summary>
        /// 撤销委托
        /// </summary>
        /// <param name="context"></param>
        /// <param name="futureCancelList"></param>
        /// <param name="spotCancelList"></param>
        /// <param name="NEEQCancelList"></param>
        /// <param name="OptionCancelList"></param>
        private void CancelEntrust(AsyncContext context, FutureEntrustModel[] futureCancelList, 
            List<SpotEntrustModel> spotCancelList,List<SpotEntrustModel> NEEQCancelList,List<OptionEntrustModel> OptionCancelList)
        {
            // Futures results come back through a ref list, while the others are returned. All of
            // them end up in spotRecvList, which holds every cancel result despite its name.
            var futureRecvList = new List<FuturesSpotCancelOut>();
            var spotRecvList = new List<FuturesSpotCancelOut>();
            try
            {
                // Checked once, before the first presenter call.
                if (context.NeedStop)
                {
                    return;
                }

                //现货撤销
                if (spotCancelList.Count > 0)
                {
                    // Groups run in this order: spot, NEEQ, futures, options. An exception skips
                    // the rest and the results gathered so far are not shown.
                    spotRecvList.AddRange(this.Presenter.CancelOrderSpot(spotCancelList));
                }

                //新三板撤销
                if (NEEQCancelList.Count > 0)
                {
                    spotRecvList.AddRange(this.Presenter.CancelOrderNEEQ(NEEQCancelList));
                }

                //期货撤销
                if (futureCancelList.Length > 0)
                {
                    // The presenter fills futureRecvList through ref. It is merged below even when
                    // there were no futures, and then adds nothing.
                    this.Presenter.CancelEntrust(futureCancelList,ref futureRecvList);
                }
                spotRecvList.AddRange(futureRecvList);


                //期权撤销
                if (OptionCancelList.Count > 0)
                {
                    spotRecvList.AddRange(this.Presenter.CancelOrderOption(OptionCancelList));
                }

                // All results are shown together; ShowCancelResults restores the buttons and
                // reloads the caches.
                this._asynManager.CallView(ShowCancelResults, spotRecvList);
            }
            catch(Exception ex)
            {
                // A failure here shows an error message and re-enables the buttons.
                this._asynManager.CallView(ShowErrorInfo, string.Format(Resources.Fail, ex));
                this._asynManager.CallView(this.RecoverBtnStatus);
            }
        }
        

        /// <summary>
        /// 异步取消委托
        /// </summary>
        /// <param name="futureCancelList"></param>
        /// <param name="spotCancelList"></param>
        /// <param name="NEEQCancelList"></param>
        /// <param name="OptionCancelList"></param>
        private void AysncCancel(FutureEntrustModel[] futureCancelList, 
            List<SpotEntrustModel> spotCancelList, List<SpotEntrustModel> NEEQCancelList, List<OptionEntrustModel> OptionCancelList)
        {
            // Same stop-then-start pattern as the other Aysnc methods, keyed on CancelEntrust.
            if (this._asynManager.IsRunning<FutureEntrustModel[], List<SpotEntrustModel>,List<SpotEntrustModel>,List<OptionEntrustModel>>(CancelEntrust))
            {
                this._asynManager.StopInvoke<FutureEntrustModel[], List<SpotEntrustModel>, List<SpotEntrustModel>, List<OptionEntrustModel>>(CancelEntrust);
            }
            this._asynManager.BeginInvoke<FutureEntrustModel[], List<SpotEntrustModel>, List<SpotEntrustModel>, List<OptionEntrustModel>>(CancelEntrust, futureCancelList, spotCancelList, NEEQCancelList,OptionCancelList);
        }


        /// <summary>
        /// 关闭客户 投顾委托查询交易权限
        /// </summary>
        /// <param name="sender"></param>
        private void CloseTradeAuthority(object sender)
        {
            // The try/finally brings back the buttons disabled in btnCancelAll_Click on every
            // path, including when the user declines.
            try
            {
                var openStatus = false;
                // With no GetTradeAuthority subscriber, trading counts as closed. With several
                // subscribers, the delegate call returns the last handler's result.
                if (_getTradeAuthority != null)
                {
                    openStatus = _getTradeAuthority(sender, FundId);
                }

                // The fund name is read from the fund cache by FundId and appears in both prompts.
                var fundName = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Fund.GetPK(FundId).FundName;
                string confirmCancelText = string.Empty;
                var confirmResult = false;
                // The prompt depends on openStatus. An open fund gets ConfirmCancel1 with the
                // TradeUnClosed detail and the title color, while a closed one gets
                // ConfirmCancel2. Both default to NO.
                if (openStatus)//验证客户交易权限
                {
                    confirmCancelText = string.Format(Resources.ConfirmCancel1, FundId, fundName);
                    confirmResult = OMsgBoxUtility.ShowWarningYesNo(
                        this.FindForm(),
                        confirmCancelText,
                        OSkinManager.ColorAdapter.信息说明_标题_字体,
                        FocusedMessageBoxButton.NO,
                        true,
                        string.Format(Resources.TradeUnClosed, FundId, fundName));
                }
                else
                {
                    confirmCancelText = string.Format(Resources.ConfirmCancel2, FundId, fundName);
                    confirmResult = OMsgBoxUtility.ShowWarningYesNo(this.FindForm(), confirmCancelText, FocusedMessageBoxButton.NO, true);
                }
                // Declining returns at once; the finally block still restores the buttons.
                if (!confirmResult)
                {
                    return;
                }


                try
                {
                    // Closes authority with the 投顾 flag. If the call throws, the error is shown
                    // and the steps below still run.
                    ForceClearCommonService.Get().CloseTradeAuthority(FundId, (char)OptionOweOpenFlag.投顾);
                }
                catch (Exception ex)
                {
                    OMsgBoxUtility.ShowError(this.FindForm(), string.Format(Resources.Fail, ex), true);
                }
                // The view refreshes, and SendTrade subscribers are notified with the same sender
                // as the click.
                RefreshViewNow();
                if (_sendTrade != null)
                {
                    _sendTrade(sender);
                }

                // The success text also depends on openStatus: StartCancel when trading was open,
                // CancelSuccess otherwise.
                if (openStatus)
                {
                    OMsgBoxUtility.ShowSuccess(this.FindForm(), Resources.StartCancel, true);
                }
                else
                {
                    OMsgBoxUtility.ShowSuccess(this.FindForm(), Resources.CancelSuccess, true);
                }
            }
            finally
            {
                RecoverBtnStatus();
            }
        }

        /// <summary>
        /// 获取撤委托的确认列表
        /// </summary>
        /// <param name="list"></param>
        private List<EntrustConfirm> GetCancelList(List<IEntrustModel> list)
        {
            // Projects each order into an EntrustConfirm row for the confirm dialog, copying its
            // display fields and identifiers.
            var entrustConfirmList = list.Select((p) => new EntrustConfirm
            {
                EntrustSerialNo = p.EntrustSerialNo,
                EntrustStatus = p.EntrustStatus,
                ReportCode = p.ReportCode,
                StockName = p.StockName,
                EntrustDirection = p.EntrustDirection,
                EntrustPrice = p.EntrustPrice,
                EntrustAmount = p.EntrustAmount,
                NotDealAmount = p.NotDealAmount,
                TotalDealAmount = p.TotalDealAmount,
                CancelAmount = p.CancelAmount,
                AveragePrice = p.AveragePrice,
                PriceType = p.PriceType,
                InvestType = p.InvestType,
                CmborderType = p.CmborderType,
                EntrustTime = p.EntrustTime,
                BatchSerialNo = p.BatchSerialNo,
                MarketNo = p.MarketNo,
                FundId = p.FundId,
                AssetId = p.AssetId,
                CombiId = p.CombiId,
                Scale = p.Scale
            }).ToList();

            // Filters the projected rows with the same IsCancelEntrust rule the handlers use.
            var cancelConfirmList = entrustConfirmList.FindAll((p) => { return Presenter.IsCancelEntrust(p.EntrustStatus, p.CacheType); });
            return cancelConfirmList;
        }

        #endregion

        #region 修改 & 撤销 结果界面
        /// <summary>
        /// 显示改单结果
        /// </summary>
        /// <param name="resultList"></param>
        private void ShowModifyRsults(List<ModifyOutModel> resultList)
        {
            // Results can arrive after the panel has closed. A disposed or disposing panel is left
            // alone, and the buttons are not restored then.
            if (IsDisposed || Disposing)
            {
                return;
            }
            // An empty list means no group returned anything, and it is shown as an error.
            if (resultList.Count > 0)
            {
                this.ShowCustomInfo<ModifyOutModel>(resultList, Resources.ModifyResult, "确认改单", "改单", "条", false);
            }
            else
            {
                OMsgBoxUtility.ShowError(this.FindForm(), Resources.NoReturn);
            }
            // Buttons are restored and the three caches reloaded on both branches.
            this.RecoverBtnStatus();
            this.ForceRefreshData();
        }

        /// <summary>
        /// 展示撤单结果
        /// </summary>
        /// <param name="resultsList"></param>
        private void ShowCancelResults(List<FuturesSpotCancelOut> resultsList)
        {
            // Same disposal guard as ShowModifyRsults.
            if (IsDisposed || Disposing)
            {
                return;
            }
            // An empty result list is shown as an error; a non-empty one lists each cancel result.
            if (resultsList.Count > 0)
            {
                this.ShowCustomInfo<FuturesSpotCancelOut>(resultsList, Resources.CancelResult, "确认撤单", "撤单", "条", false);
                this.ForceRefreshData();
            }
            else
            {
                OMsgBoxUtility.ShowError(this.FindForm(), Resources.NoReturn);
            }

            // Buttons are restored and the caches reloaded whatever the outcome.
            this.RecoverBtnStatus();
            this.ForceRefreshData();
        }

        #endregion  
       
        #region 调度事件
        /// <summary>
        /// 权限判定状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="fundId"></param>
        /// <returns></returns>
        public delegate bool GetTradeAuthorityEventHandle(object sender, Int32 fundId);

        /// <summary>
        /// 发送委托
        /// </summary>
        public delegate void SendTradeEventHandle(object sender);
        #endregion
    }
}
