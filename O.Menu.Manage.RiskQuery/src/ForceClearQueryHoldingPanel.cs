/*
 * Lists the chosen fund's futures and spot holdings with a positive current amount and turns them
 * into closing orders. The grid is bound to one reused list that is rebuilt whenever either
 * position cache raises DataChanged, with cache events marshalled onto the UI thread first. The
 * buttons filter the selection, check trade authority, confirm, and then send on a worker through
 * the AsyncManager, with results handed back to the UI thread. The automatic path sends
 * synchronously on the caller's thread and logs each result. Both paths share the same order
 * building and batching, and read the price types from the ForceClearLocalParam singleton.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizCommon.DerCache;
using O.BizCommon.EquityCache;
using O.BizCommon.H5Service;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 强平持仓查询面板 (written for this part from its callers: UnitNetMonitorPanel and
    /// RiskMonitorPanel.ForceClear): the futures and spot holdings of the chosen fund (FuturePositionModel,
    /// SpotPositionModel), and force-clear orders placed for them through ForceClearHoldingPresenter:
    /// for the selected holdings (强平), for a part of them (比例强平, ForceClearProportionForm), or for
    /// all holdings of a fund when the risk monitor asks (AutomaticForceClear). Each order closes what
    /// the holding may close, in the direction ForceClearCommonService gives, at the price of the price
    /// type set for spot or futures (强平设置, ForceClearPriceTypeForm, kept in ForceClearLocalParam).
    /// </summary>
    [Description("强平持仓查询面板")]
    [ToolboxItem(true)]
    public class ForceClearQueryHoldingPanel : ForceClearQueryPanelBase
    {
        /// <summary>权限判定状态</summary>
        public delegate bool GetTradeAuthorityEventHandle(object sender, int fundId);

        /// <summary>发送委托</summary>
        public delegate void SendTradeEventHandle(object sender);

        /// <summary>
        /// Runs ForceClearEntrust off the UI thread and passes its results back through CallView;
        /// it is built with the panel's Exception handler for failures.
        /// </summary>
        private AsyncManager _asynManager;
        private ForceClearHoldingPresenter _presenter;
        /// <summary>
        /// The events store their handlers in these fields so the panel can test them for null and
        /// call them directly, which a field-like event would not allow from a typed return.
        /// </summary>
        private GetTradeAuthorityEventHandle _getTradeAuthority;
        private SendTradeEventHandle _sendTrade;
        /// <summary>
        /// The grid's DataSource; LoadData clears and refills this same instance and then calls
        /// RefreshDataSource, so the binding never changes object.
        /// </summary>
        private readonly List<IPositionModel> _holdings = new List<IPositionModel>();

        private OFlatButtonH28 btnForceClear;
        private OFlatButtonH28 btnProportion;
        private OFlatButtonH28 btnSetting;

        public ForceClearQueryHoldingPanel()
        {
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            InitializeComponent();
            this.TableName = "ForceClearHoldingPanel";
            this.grdViewData.GridViewName = "ForceClearHoldingFormView";
            this.grdData.DragSelectEnabled = true;
            // Each panel owns its async manager, so stopping a running send only affects this
            // panel's sends.
            this._asynManager = new AsyncManager(Exception);
            // The presenter receives the panel itself and performs the actual sends for each
            // business.
            this._presenter = new ForceClearHoldingPresenter(this);
        }

        /// <summary>Asks whether the fund may still trade (its trade authority is open).</summary>
        public event GetTradeAuthorityEventHandle GetTradeAuthority
        {
            add { _getTradeAuthority += value; }
            remove { _getTradeAuthority -= value; }
        }

        /// <summary>Raised after force-clear orders were sent.</summary>
        public event SendTradeEventHandle SendTrade
        {
            add { _sendTrade += value; }
            remove { _sendTrade -= value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Checked again after base.OnLoad so that designer instances neither subscribe to the
            // caches nor load data.
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            ((ICacheInfo)FuturePositions).DataChanged += Holdings_DataChanged;
            ((ICacheInfo)SpotPositions).DataChanged += Holdings_DataChanged;
            // Runs after subscribing, so a cache change that arrives after this point still
            // reaches the grid.
            this.LoadData();
        }

        /// <summary>
        /// Each access fetches the cache reader from GContext anew instead of holding a reference.
        /// </summary>
        private static IFuturePositionCacheTable FuturePositions
        {
            get { return GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FuturePosition; }
        }

        private static ISpotPositionCacheTable SpotPositions
        {
            get { return GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().SpotPosition; }
        }

        /// <summary>
        /// Cache events may arrive on any thread; RefreshViewNow moves the work to the UI thread.
        /// </summary>
        private void Holdings_DataChanged(object sender, EventArgs e)
        {
            RefreshViewNow();
        }

        /// <summary>Shows the holdings of the chosen fund (none while no fund is chosen).</summary>
        public override void LoadData()
        {
            base.LoadData();
            _holdings.Clear();
            // FundId 0 yields an empty list, so the grid clears while no fund is chosen.
            _holdings.AddRange(Holdings(FundId));
            this.grdData.DataSource = _holdings;
            this.grdData.RefreshDataSource();
        }

        public override void RefreshViewNow()
        {
            // Off the UI thread the call re-enters itself through the global AsyncManager's
            // InvokeUI and returns; the reload happens on the second pass.
            if (this.InvokeRequired)
            {
                GContext.Get<AsyncManager>().InvokeUI(new Action(this.RefreshViewNow));
                return;
            }
            // A cache event can arrive after the panel has closed; without this check a disposed
            // grid would be touched.
            if (!IsDisposed) LoadData();
        }

        /// <summary>Reloads the holdings from the server (the view follows the caches).</summary>
        protected override void ForceRefreshData()
        {
            ((ICacheInfo)FuturePositions).RefreshFromServer();
            ((ICacheInfo)SpotPositions).RefreshFromServer();
        }

        /// <summary>
        /// Called after results come back; all three buttons are enabled here, including ones the
        /// send path never disabled.
        /// </summary>
        public override void RecoverBtnStatus()
        {
            this.btnForceClear.Enabled = true;
            this.btnProportion.Enabled = true;
            this.btnSetting.Enabled = true;
        }

        /// <summary>
        /// The risk monitor's automatic force-clear of a fund: orders close everything its holdings may
        /// close, without asking. dataCount: whether any order was accepted.
        /// </summary>
        public void AutomaticForceClear(object sender, int fundId, out bool dataCount)
        {
            // Set first so that the early return and the catch both report that nothing was
            // accepted, unless an exception comes after acceptance was already recorded.
            dataCount = false;
            try
            {
                ForceRefreshData();
                // At 100 percent no lot rounding happens, so everything that may be closed is
                // ordered, odd lots included.
                var entrusts = GetForceClearEntrusts(Holdings(fundId), 100d);
                if (entrusts.Count == 0)
                {
                    // With no orders to send, nothing is logged, refreshed or raised.
                    return;
                }
                // Sent synchronously on the caller's thread, unlike the button path, so the caller
                // gets dataCount once sending is done.
                var results = EntrustAll(entrusts);
                foreach (var result in results)
                {
                    GContext.Get<ILogManager>().LogMenu(L3Operation.完成, string.Format("自动强平 产品[{0}] {1} {2} 数量{3} 价格{4}：{5}",
                        result.FundId, result.ReportCode, result.EntrustDirection, result.EntrustAmount, result.EntrustPrice, result.Result));
                }
                // A result with ErrorNo 0 counts as accepted; three results with ErrorNo 0, 5 and
                // 7 give true.
                dataCount = results.Exists(p => p.ErrorNo == 0);
                if (dataCount)
                {
                    // The order caches are refreshed and SendTrade is raised only when at least
                    // one order was accepted.
                    RefreshEntrusts();
                    if (_sendTrade != null)
                    {
                        _sendTrade(this);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure during the refresh or the notification leaves dataCount true, because
                // it was already set.
                Exception(new OException("自动强平失败", ex, true));
            }
        }

        /// <summary>
        /// The holdings of a fund that can be force-cleared (of a kind of security the force-clear
        /// orders support, as the entrust list shows them): futures first, then spot.
        /// </summary>
        private static List<IPositionModel> Holdings(int fundId)
        {
            var list = new List<IPositionModel>();
            // 0 means no fund is chosen, so no cache is searched.
            if (fundId == 0)
            {
                return list;
            }
            // Futures are collected before spot, so both the grid and the built orders list
            // futures first.
            foreach (var position in FuturePositions.FindAll(p => p.FundId == fundId && p.CurrentAmount > 0))
            {
                var model = new FuturePositionModel(position);
                // Support is checked before SetValue, so unsupported rows never have their values
                // filled.
                if (!Supported(model)) continue;
                model.SetValue();
                list.Add(model);
            }
            foreach (var position in SpotPositions.FindAll(p => p.FundId == fundId && p.CurrentAmount > 0))
            {
                var model = new SpotPositionModel(position);
                if (!Supported(model)) continue;
                model.SetValue();
                list.Add(model);
            }
            return list;
        }

        private static bool Supported(IPositionModel holding)
        {
            // A holding with no stock info is unsupported; the allowed types come from
            // ForceClearEntrustQueryPanel, so editing that list changes both panels.
            return !holding.StockInfo.IsNull() && ForceClearEntrustQueryPanel.supportStockType.Contains(holding.StockInfo.StockType);
        }

        /// <summary>
        /// An order for each holding: proportion percent of what may be closed (down to whole lots
        /// where it is a part), in the holding's closing direction, at its price type's price.
        /// Holdings with nothing to close or no price (no quote: logged) are left out.
        /// </summary>
        private static List<FutureSpotEntrust> GetForceClearEntrusts(IEnumerable<IPositionModel> holdings, double proportion)
        {
            // The price-type settings are read once per call; a change saved while the orders are
            // being built does not affect this batch.
            var param = ForceClearLocalParam.GetInstance();
            var service = ForceClearCommonService.Get();
            var entrusts = new List<FutureSpotEntrust>();
            foreach (var holding in holdings)
            {
                // A CanCloseAmount of 1000 at 35 percent gives 350.
                var amount = holding.CanCloseAmount * proportion / 100d;
                if (proportion < 100d)
                {
                    // The lot size comes from the quote snapshot and is at least 1, so the
                    // division never divides by zero; 350 with a lot of 100 floors to 300. A
                    // snapshot is fetched only for partial clears.
                    var hand = Math.Max(GContext.Get<IH5Service>().GetSnapShot(holding.ReportCode, holding.MarketNo).AmountPerHand, 1);
                    amount = Math.Floor(amount / hand) * hand;
                }
                // This drops holdings whose partial amount floors to zero (50 at 35 percent with a
                // lot of 100 gives 17.5, then 0), as well as holdings with nothing to close.
                if (amount <= 0)
                {
                    continue;
                }
                // Holdings from the futures cache use the futures price type; every other holding
                // uses the spot type.
                var priceType = holding.CacheType == CacheType.期货持仓 ? param.FutureForceClearPriceType : param.SpotForceClearPriceType;
                var direction = service.GetSpotEntrustDirection(holding.ReportCode, holding.MarketNo, holding.PositionType);
                double price;
                // A price lookup that fails only skips this holding after logging; the remaining
                // holdings still get orders.
                try
                {
                    price = service.GetEntrustPrice(direction, priceType, holding.ReportCode, holding.MarketNo);
                }
                catch (Exception ex)
                {
                    GContext.Get<ILogManager>().LogException("强平", "强平委托价格", ex);
                    continue;
                }
                // A price of zero or below is skipped without logging.
                if (price <= 0)
                {
                    continue;
                }
                entrusts.Add(new FutureSpotEntrust
                {
                    FundId = holding.FundId,
                    AssetId = holding.AssetId,
                    CombiId = holding.CombiId,
                    MarketNo = holding.MarketNo,
                    ReportCode = holding.ReportCode,
                    StockName = holding.StockName,
                    InvestType = holding.InvestType,
                    EntrustDirection = direction,
                    EntrustAmount = amount,
                    EntrustPrice = price,
                    EntrustPriceType = priceType,
                    cacheType = holding.CacheType,
                    Scale = holding.Scale,
                    RiskWarningInteractive = '0',
                    ConfirmStr = "",
                    TipStr = ""
                });
            }
            return entrusts;
        }

        /// <summary>Reloads the order caches the force-clear orders went into, so the order lists show them as the server keeps them.</summary>
        private static void RefreshEntrusts()
        {
            ((ICacheInfo)GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FutureEntrust).RefreshFromServer();
            ((ICacheInfo)GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().OptionEntrust).RefreshFromServer();
            ((ICacheInfo)GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().SpotEntrust).RefreshFromServer();
        }

        /// <summary>Sends the orders by business: futures, options (stock types 60/61), NEEQ (market 10), spot.</summary>
        private List<FutureSpotPositionModel> EntrustAll(List<FutureSpotEntrust> entrusts)
        {
            var results = new List<FutureSpotPositionModel>();
            // The stock type is looked up in the stock cache on each call; an entry may be looked
            // up twice by the options filter.
            Func<FutureSpotEntrust, int> stockType = p => GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(p.ReportCode, p.MarketNo).StockType;
            // The four filters split the entries so that each one lands in exactly one list:
            // futures by cache type, options by stock type, and the rest by whether the market is
            // 10.
            var futures = entrusts.FindAll(p => p.cacheType == CacheType.期货持仓);
            var options = entrusts.FindAll(p => p.cacheType != CacheType.期货持仓 && (stockType(p) == 60 || stockType(p) == 61));
            var neeq = entrusts.FindAll(p => p.cacheType != CacheType.期货持仓 && !options.Contains(p) && p.MarketNo == 10);
            var spot = entrusts.FindAll(p => p.cacheType != CacheType.期货持仓 && !options.Contains(p) && p.MarketNo != 10);
            // Batches are sent in this order: futures, spot, NEEQ, options.
            var batches = new List<KeyValuePair<List<FutureSpotEntrust>, Func<List<FutureSpotEntrust>, List<FutureSpotPositionModel>>>>
            {
                new KeyValuePair<List<FutureSpotEntrust>, Func<List<FutureSpotEntrust>, List<FutureSpotPositionModel>>>(futures, _presenter.EntrustFuture),
                new KeyValuePair<List<FutureSpotEntrust>, Func<List<FutureSpotEntrust>, List<FutureSpotPositionModel>>>(spot, _presenter.EntrustSpot),
                new KeyValuePair<List<FutureSpotEntrust>, Func<List<FutureSpotEntrust>, List<FutureSpotPositionModel>>>(neeq, _presenter.EntrustNEEQ),
                new KeyValuePair<List<FutureSpotEntrust>, Func<List<FutureSpotEntrust>, List<FutureSpotPositionModel>>>(options, _presenter.EntrustOption),
            };
            // Empty batches are skipped. Each batch has its own try block, so a failing batch adds
            // no results but does not stop the later ones.
            foreach (var batch in batches.Where(b => b.Key.Count > 0))
            {
                try
                {
                    results.AddRange(batch.Value(batch.Key));
                }
                catch (Exception ex)
                {
                    // The presenter has shown the call's error; this is the batch that came back empty.
                    Exception(ex);
                }
            }
            return results;
        }

        #region 强平
        private void btnForceClear_Click(object sender, EventArgs e)
        {
            // 100 percent, with no lot rounding.
            ForceClearSelected(sender, 100d);
        }

        private void btnProportion_Click(object sender, EventArgs e)
        {
            using (var form = new ForceClearProportionForm())
            {
                // Cancelling the proportion dialog sends nothing.
                if (form.ShowDialog(FindForm()) != DialogResult.OK)
                {
                    return;
                }
                // The value is read as a percent, because the order builder divides it by 100.
                ForceClearSelected(sender, form.FroceClearProportion);
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            using (var form = new ForceClearPriceTypeForm())
            {
                if (form.ShowDialog(FindForm()) != DialogResult.OK)
                {
                    return;
                }
                // Both types are stored in the shared singleton and then saved, so the next order
                // build of either path uses them.
                ForceClearLocalParam.GetInstance().SpotForceClearPriceType = form.SpotPriceType;
                ForceClearLocalParam.GetInstance().FutureForceClearPriceType = form.FuturePriceType;
                ForceClearLocalParam.Save();
            }
        }

        /// <summary>Confirms and sends orders for a proportion of the selected holdings.</summary>
        private void ForceClearSelected(object sender, double proportion)
        {
            // GetRow is taken for each selected handle; OfType drops nulls and rows that are not
            // position models.
            var selected = this.grdViewData.GetSelectedRows().Select(r => this.grdViewData.GetRow(r)).OfType<IPositionModel>().ToList();
            if (selected.Count == 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请至少选择一条持仓");
                return;
            }
            // A confirmation is asked only when a handler exists and returns true for the current
            // FundId; with several subscribers, only the last one's answer counts. The message is
            // the resource text filled with the fund id and fund name.
            if (_getTradeAuthority != null && _getTradeAuthority(sender, FundId)
                && !ShowConfirmInfo(string.Format(Properties.Resources.TradeUnClosed, FundId, GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Fund.GetPK(FundId).FundName) + "，是否继续强平？"))
            {
                return;
            }
            var entrusts = GetForceClearEntrusts(selected, proportion);
            // Every selected holding was filtered out, for lack of an amount, a supported price or
            // a quote.
            if (entrusts.Count == 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "选中的持仓没有可平的数量或行情");
                return;
            }
            using (var confirmForm = new ConfirmDialog<FutureSpotEntrust>(entrusts, string.Format("确定下达{0}条强平委托吗？", entrusts.Count)))
            {
                confirmForm.Active = "确认强平";
                confirmForm.Noun = "强平委托";
                confirmForm.Unit = "条";
                // Only Cancel stops the send; any other dialog result goes on.
                if (confirmForm.ShowDialog(FindForm()) == DialogResult.Cancel)
                {
                    return;
                }
            }
            // The buttons stay disabled until ShowForceClearResults re-enables them.
            this.btnForceClear.Enabled = false;
            this.btnProportion.Enabled = false;
            // An earlier send that is still running is told to stop. ForceClearEntrust checks
            // NeedStop only at its start, so the stop takes effect only if sending has not begun.
            if (this._asynManager.IsRunning<List<FutureSpotEntrust>>(ForceClearEntrust))
            {
                this._asynManager.StopInvoke<List<FutureSpotEntrust>>(ForceClearEntrust);
            }
            this._asynManager.BeginInvoke<List<FutureSpotEntrust>>(ForceClearEntrust, entrusts);
        }

        /// <summary>
        /// Runs on the worker thread, so everything that touches the UI goes through CallView.
        /// </summary>
        private void ForceClearEntrust(AsyncContext context, List<FutureSpotEntrust> entrusts)
        {
            if (context.NeedStop)
            {
                return;
            }
            var results = EntrustAll(entrusts);
            // The order caches are refreshed whether or not any order was accepted.
            RefreshEntrusts();
            this._asynManager.CallView(ShowForceClearResults, results);
        }

        private void ShowForceClearResults(List<FutureSpotPositionModel> results)
        {
            // The panel may have closed while orders were being sent; if so, nothing is shown and
            // no event is raised.
            if (IsDisposed || Disposing)
            {
                return;
            }
            this.RecoverBtnStatus();
            if (results.Count > 0)
            {
                // The result dialog is shown only when some batch returned results.
                this.ShowCustomInfo<FutureSpotPositionModel>(results, "强平结果", "确认强平", "强平委托", "条", false);
            }
            // Unlike the automatic path, SendTrade is raised here even when no order was accepted.
            if (_sendTrade != null)
            {
                _sendTrade(this);
            }
            // Finally asks for fresh data asynchronously, so the holdings reflect the fills.
            this.AsynForceRefreshData();
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// The three buttons sit in panBottom from left to right; SetChildIndex moves panBottom to
        /// the front of the panel's controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnForceClear = new O.BizControl.BaseControl.OFlatButtonH28();
            this.btnProportion = new O.BizControl.BaseControl.OFlatButtonH28();
            this.btnSetting = new O.BizControl.BaseControl.OFlatButtonH28();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            //
            // panBottom
            //
            this.panBottom.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Color3;
            this.panBottom.Controls.Add(this.btnSetting);
            this.panBottom.Controls.Add(this.btnProportion);
            this.panBottom.Controls.Add(this.btnForceClear);
            //
            // btnForceClear
            //
            this.btnForceClear.EButtonType = O.BizControl.BaseControl.EButtonTypeH28.C;
            this.btnForceClear.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnForceClear.Location = new System.Drawing.Point(15, 2);
            this.btnForceClear.Name = "btnForceClear";
            this.btnForceClear.Size = new System.Drawing.Size(50, 28);
            this.btnForceClear.TabIndex = 0;
            this.btnForceClear.Text = "强平";
            this.btnForceClear.Click += new System.EventHandler(this.btnForceClear_Click);
            //
            // btnProportion
            //
            this.btnProportion.EButtonType = O.BizControl.BaseControl.EButtonTypeH28.C;
            this.btnProportion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnProportion.Location = new System.Drawing.Point(70, 2);
            this.btnProportion.Name = "btnProportion";
            this.btnProportion.Size = new System.Drawing.Size(75, 28);
            this.btnProportion.TabIndex = 1;
            this.btnProportion.Text = "比例强平";
            this.btnProportion.Click += new System.EventHandler(this.btnProportion_Click);
            //
            // btnSetting
            //
            this.btnSetting.EButtonType = O.BizControl.BaseControl.EButtonTypeH28.B;
            this.btnSetting.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSetting.Location = new System.Drawing.Point(150, 2);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(75, 28);
            this.btnSetting.TabIndex = 2;
            this.btnSetting.Text = "强平设置";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            //
            // ForceClearQueryHoldingPanel
            //
            this.Name = "ForceClearQueryHoldingPanel";
            this.Controls.SetChildIndex(this.panBottom, 0);
            this.panBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
