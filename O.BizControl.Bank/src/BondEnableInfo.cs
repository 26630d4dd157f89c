/*
 * Shows a bond account's cash and position availability in a row of labels: current cash, T0 and
 * T1 available cash, current position quantity, and T0 and T1 sell-enable quantities. Callers set
 * the context through RefreshCash and RefreshAmount. Each stores its keys in fields and then runs
 * InnerRefreshCash and InnerRefreshAmount right away; the same two handlers are also registered on
 * load to run automatically while the control is visible, and Close unregisters them. The cache
 * properties fetch records from the client cache reader for the stored keys and fetch again when a
 * key changes. IsConfirm chooses which pair of caches supplies the T0 and T1 figures.
 */
using System;
using System.Windows.Forms;
using O.BizCommon.FixCache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.Common.Thread;
using System.ComponentModel;

namespace O.BizControl.Bank
{
    [ToolboxItem(true)]
    public partial class BondEnableInfo : OUserControl, IEnableInfoView, IBankBaseView
    {
        /// <summary>
        /// 资产账户
        /// </summary>
        private int _assetId;

        /// <summary>
        /// 账户组
        /// </summary>
        private int _combiId;

        /// <summary>
        /// 交易市场
        /// </summary>
        private int _marketNo;
        /// <summary>
        /// Set by RefreshAmount and only checked as a gate: InnerRefreshAmount does nothing unless
        /// it is positive. It is not passed to any cache lookup.
        /// </summary>
        private int _entrustDirection;
        /// <summary>
        /// Together with _combiId, this is the key for both sell-enable caches and for the position
        /// lookup. A null or empty value stops the quantity refresh.
        /// </summary>
        private string _reportCode;

        /// <summary>
        /// 显示单位
        /// </summary>
        private readonly string cashUnit = "元";

        /// <summary>
        /// 显示单位
        /// </summary>
        private readonly string numUnit = "手";

        /// <summary>
        /// When true, T0/T1 cash comes from BankTradeAvail and T0/T1 quantities from
        /// BankTradeSellEnableAmount. When false, they come from BankInsAvail and
        /// BankOutInsSellEnableAmount. Current cash and current quantity use the same source either
        /// way.
        /// </summary>
        private bool _isConfirm = false;

        /// <summary>
        ///是否显示数量可用
        /// </summary>
        private bool _isDisplayNumInfo = true;

        #region IBankCashBaseView实现

        /// <summary>
        /// 资产现金
        /// </summary>
        private IBankAssetCache _assetCashtCache;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBankAssetCache AssetCashCache
        {
            get
            {
                // Fetches again when there is no record, the record reports IsNull, or it belongs
                // to another asset. For example, after RefreshCash changes _assetId from 10 to 11,
                // the cached AssetId of 10 no longer matches and a new GetPK(11) runs. Otherwise
                // it keeps the record and only refreshes its access time.
                if (_assetCashtCache == null
                    || _assetCashtCache.IsNull()
                    || _assetCashtCache.AssetId != _assetId)
                {
                    _assetCashtCache =
                        GContext.Get<IClientCacheReader>().BankAsset.GetPK(_assetId);
                }
                else
                {
                    _assetCashtCache.RefreshAccessTime();
                }
                return _assetCashtCache;
            }
        }

        #endregion IBankCashBaseView实现

        #region IBankAmountBaseView实现

        /// <summary>
        /// 确定按钮的交易证券数量
        /// </summary>
        private IBankOutInsAvailCache _bankInsAvail;

        /// <summary>
        /// 交易按钮的交易证券数量
        /// </summary>
        private IBankTradeAvailCache _bankTradeAvail;

        /// <summary>
        /// 单证券可用
        /// </summary>
        private IBankOutInsSellEnableCache _bankOutInsSellEnableAmount;

        /// <summary>
        /// 交易按钮的可用持仓
        /// </summary>
        private IBankTradeSellEnableCache _bankTradeSellEnableAmount;

        private jy_ointerbankqry_avaiableamount_outparam tradeAvailAmount;

        private zl_oinsbankoutavailable_out insAvailAmount;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBankOutInsAvailCache BankInsAvail
        {
            get
            {
                // Uses the same fetch-or-touch rule as AssetCashCache, keyed on _assetId alone.
                // UpdateCash reads it when IsConfirm is false.
                if (_bankInsAvail == null
                    || _bankInsAvail.IsNull()
                    || _bankInsAvail.AssetId != _assetId)
                {
                    _bankInsAvail =
                        GContext.Get<IClientCacheReader>().BankOutInsAvail.GetPK(_assetId);
                }
                else
                {
                    _bankInsAvail.RefreshAccessTime();
                }
                return _bankInsAvail;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBankTradeAvailCache BankTradeAvail
        {
            get
            {
                // Uses the same fetch-or-touch rule, keyed on _assetId. UpdateCash reads it when
                // IsConfirm is true.
                if (_bankTradeAvail == null
                    || _bankTradeAvail.IsNull()
                    || _bankTradeAvail.AssetId != _assetId)
                {
                    _bankTradeAvail =
                        GContext.Get<IClientCacheReader>().BankTradeAvail.GetPK(_assetId);
                }
                else
                {
                    _bankTradeAvail.RefreshAccessTime();
                }
                return _bankTradeAvail;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBankOutInsSellEnableCache BankOutInsSellEnableAmount
        {
            get
            {
                // Keyed on _combiId and _reportCode; a change to either fetches a new record.
                // _marketNo is not part of this key. The third GetPK argument is the fixed value
                // 5.
                if (_bankOutInsSellEnableAmount == null
                    || _bankOutInsSellEnableAmount.IsNull()
                    || _bankOutInsSellEnableAmount.CombiId != _combiId
                    || _bankOutInsSellEnableAmount.ReportCode != _reportCode)
                {
                    _bankOutInsSellEnableAmount =
                        GContext.Get<IClientCacheReader>().BankOutInsSellEnable.GetPK(_combiId,
                                                                                      _reportCode,
                                                                                      5);
                }
                else
                {
                    _bankOutInsSellEnableAmount.RefreshAccessTime();
                }
                return _bankOutInsSellEnableAmount;
            }
        }

        /// <summary>
        /// 交易按钮的可用持仓
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBankTradeSellEnableCache BankTradeSellEnableAmount
        {
            get
            {
                // Uses the same rule as BankOutInsSellEnableAmount. This lookup passes the fixed
                // values 5 and '1' after the report code.
                if (_bankTradeSellEnableAmount == null
                    || _bankTradeSellEnableAmount.IsNull()
                    || _bankTradeSellEnableAmount.CombiId != _combiId
                    || _bankTradeSellEnableAmount.ReportCode != _reportCode)
                {
                    _bankTradeSellEnableAmount =
                        GContext.Get<IClientCacheReader>().BankTradeSellEnable.GetPK(_combiId,
                                                                                     _reportCode,
                                                                                     5,
                                                                                     '1');
                }
                else
                {
                    _bankTradeSellEnableAmount.RefreshAccessTime();
                }
                return _bankTradeSellEnableAmount;
            }
        }

        [Description("是否显示数量可用")]
        [DefaultValue(true)]
        [Category("业务控件扩展属性")]
        public bool IsDisplayNumInfo
        {
            get { return _isDisplayNumInfo; }
            // Shows or hides all nine quantity controls together: three separators, three captions
            // and three values. The cash controls are unaffected. It triggers no refresh, and
            // InnerRefreshAmount checks only the control's own Visible, so quantity values keep
            // updating while they are hidden.
            set
            {
                _isDisplayNumInfo = value;
                sepAmount1.Visible = _isDisplayNumInfo;
                sepAmount2.Visible = _isDisplayNumInfo;
                sepAmount3.Visible = _isDisplayNumInfo;
                lblCurrentAmountLabel.Visible = _isDisplayNumInfo;
                lblAmountT0Label.Visible = _isDisplayNumInfo;
                lblAmountT1Label.Visible = _isDisplayNumInfo;
                lblCurrentAmountValue.Visible = _isDisplayNumInfo;
                lblAmountT0Value.Visible = _isDisplayNumInfo;
                lblAmountT1Value.Visible = _isDisplayNumInfo;
            }
        }

        #endregion IBankAmountBaseView实现

        #region OBizControlExtendProperty

        /// <summary>
        /// 获取或设置分隔线样式
        /// </summary>
        [DefaultValue(typeof (SeparateStyle), "MiddleLine_Two")]
        [Category("业务控件扩展属性")]
        [Description("底部分隔线格式")]
        public SeparateStyle BottomLineSeparateStyle
        {
            // Passes straight through to the bottom separator. The designer default matches the
            // MiddleLine_Two set in InitializeComponent.
            get { return sepBottom.SeparateStyle; }
            set { sepBottom.SeparateStyle = value; }
        }

        #endregion OBizControlExtendProperty

        #region 属性声明区

        [DefaultValue(false)]
        [Description("是否成交确认界面")]
        [Category("业务控件扩展属性")]
        public bool IsConfirm
        {
            // Changing this does not refresh anything. The other data source appears on the next
            // refresh.
            get { return _isConfirm; }
            set { _isConfirm = value; }
        }

        #endregion

        public BondEnableInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载处理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // 设计模式下不允许设置
            base.OnLoad(e);

            // Returning here in design mode skips handler registration, so the designer never
            // touches the client caches.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // Registers both handlers for automatic runs while the control is visible. Close
            // removes the same two, so every control that loads should be closed.
            RegisterVisibleAutoRunHandler(InnerRefreshCash);
            RegisterVisibleAutoRunHandler(InnerRefreshAmount);
        }

        /// <summary>
        /// 关闭处理
        /// </summary>
        public void Close()
        {
            // Unregisters the handlers added in OnLoad, which stops further automatic refreshes of
            // this control.
            this.RemoveHandler(InnerRefreshCash);
            this.RemoveHandler(InnerRefreshAmount);
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public void RefreshView()
        {
            // Runs cash first, then quantity. Each handler returns early if the control is hidden
            // or its keys are incomplete, so this call may change nothing.
            RunHandlerNow(InnerRefreshCash);
            RunHandlerNow(InnerRefreshAmount);
        }

        /// <summary>
        /// 更新资产账户现金比例显示
        /// </summary>
        /// <param name="assetId"></param>
        /// <param name="combiId"></param>
        public void RefreshCash(int assetId, int combiId)
        {
            // Also overwrites _combiId, which is a key for the quantity lookups. The following
            // RefreshView therefore reruns the quantity refresh as well.
            _assetId = assetId;
            _combiId = combiId;
            RefreshView();
        }

        /// <summary>
        /// 刷新数量可用
        /// </summary>
        /// <param name="combiId"></param>
        /// <param name="marketNo"></param>
        /// <param name="reportCode"></param>
        /// <param name="entrustDireciton"></param>
        public void RefreshAmount(int combiId, int marketNo, string reportCode,
                                  int entrustDireciton)
        {
            _combiId = combiId;
            _marketNo = marketNo;
            _reportCode = reportCode;
            _entrustDirection = entrustDireciton;

            // The keys are stored before this check. When the market or report code is missing,
            // only the three quantity values are blanked and RefreshView is skipped, so the cash
            // labels also keep their old text.
            if (_marketNo <= 0 || string.IsNullOrEmpty(_reportCode))
            {
                lblCurrentAmountValue.Text = string.Empty;
                lblAmountT0Value.Text = string.Empty;
                lblAmountT1Value.Text = string.Empty;
                return;
            }

            RefreshView();
        }

        #region 私有方法

        /// <summary>
        /// 获取资金
        /// </summary>
        [AutoRunGroup(AutoRunGroup.Normal)]
        private void InnerRefreshCash()
        {
            if (!Visible)
            {
                return;
            }
            // With no asset selected, the cash labels keep whatever they last showed.
            if (_assetId <= 0)
            {
                return;
            }
            UpdateCash();
        }

        private void UpdateCash()
        {
            // When called off the UI thread, this queues itself onto the UI thread and returns at
            // once. The labels therefore change later, not before the caller continues.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(UpdateCash));
                return;
            }
            if (_isConfirm == true)
            {
                // Each value is converted to decimal and formatted by NumberHelper.DisplayMoney as
                // a digit string, with no unit appended.
                lblCurrentCashValue.Text = NumberHelper.DisplayMoney(Convert.ToDecimal(AssetCashCache.CurrentCash),
                                                                     MoneyShowStyle.DigitalString);
                lblCashT0Value.Text = NumberHelper.DisplayMoney(Convert.ToDecimal(BankTradeAvail.T0CashAvailableValue),
                                                                MoneyShowStyle.DigitalString);
                lblCashT1Value.Text = NumberHelper.DisplayMoney(Convert.ToDecimal(BankTradeAvail.T1CashAvailableValue),
                                                                MoneyShowStyle.DigitalString);
            }
            else
            {
                lblCurrentCashValue.Text = NumberHelper.DisplayMoney(Convert.ToDecimal(AssetCashCache.CurrentCash),
                                                                     MoneyShowStyle.DigitalString);
                lblCashT0Value.Text = NumberHelper.DisplayMoney(Convert.ToDecimal(BankInsAvail.T0CashAvailableValue),
                                                                MoneyShowStyle.DigitalString);
                lblCashT1Value.Text = NumberHelper.DisplayMoney(Convert.ToDecimal(BankInsAvail.T1CashAvailableValue),
                                                                MoneyShowStyle.DigitalString);
            }
        }

        /// <summary>
        /// 刷新可用数量和可用额度
        /// </summary>
        [AutoRunGroup(AutoRunGroup.Normal)]
        private void InnerRefreshAmount()
        {
            if (!Visible)
            {
                return;
            }
            // All four keys must be set; if any is zero, negative or empty, the quantity labels
            // stay unchanged.
            if (_combiId <= 0 || _marketNo <= 0 || string.IsNullOrEmpty(_reportCode) || _entrustDirection <= 0)
            {
                return;
            }
            UpdateAvailAmount();
        }

        public void UpdateAvailAmount()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(UpdateAvailAmount));
                return;
            }
            // If the position cache is not yet loaded or is still loading, this waits for it. The
            // wait happens after marshalling, so it runs on the UI thread.
            if (GContext.Get<IClientCacheReader>().OutBankPosition.Status == CacheInitStatus.NotFound
                || GContext.Get<IClientCacheReader>().OutBankPosition.Status == CacheInitStatus.Initializing)
            {
                GContext.Get<IClientCacheReader>().OutBankPosition.WaitForInit(false);
            }

            // Looks up the position by combi, two fixed '1' values, report code and market, so it
            // depends on _marketNo, unlike the sell-enable caches.
            var outBankPosition =
                GContext.Get<IClientCacheReader>().OutBankPosition.GetPK(_combiId, '1', '1', _reportCode,
                                                                         _marketNo);
            if (outBankPosition != null && !outBankPosition.IsNull())
            {
                // Stored quantities are divided by 100 and formatted with "n0", which gives group
                // separators and no decimals, followed by the unit. For example, 250000 becomes
                // 2500 and displays as "2,500手" under a comma-separated culture.
                lblCurrentAmountValue.Text = ((outBankPosition.CurrentAmount / 100d).ToString("n0") + numUnit);
            }
            else
            {
                // A missing or empty position record is shown as zero rather than left blank.
                lblCurrentAmountValue.Text = "0" + numUnit;
            }
            
            if (_isConfirm == true)
            {
                // Uses the same divide-by-100 and "n0" formatting as the current quantity, applied
                // to the trade sell-enable record.
                lblAmountT0Value.Text = ((BankTradeSellEnableAmount.T0StockEnableAmount / 100d).ToString("n0") +
                                         numUnit);
                lblAmountT1Value.Text = ((BankTradeSellEnableAmount.T1StockEnableAmount / 100d).ToString("n0") +
                                         numUnit);
            }
            else
            {
                // Uses the same formatting, applied to the out-ins sell-enable record used outside
                // confirmation mode.
                lblAmountT0Value.Text = ((BankOutInsSellEnableAmount.T0StockEnableAmount / 100d).ToString("n0") +
                                         numUnit);
                lblAmountT1Value.Text = ((BankOutInsSellEnableAmount.T1StockEnableAmount / 100d).ToString("n0") +
                                         numUnit);
            }
        }
        #endregion 私有方法

        #region 异步请求异常处理

        /// <summary>
        /// 异步请求成功后的操作
        /// </summary>
        public void AsyncDone()
        {
        }

        /// <summary>
        /// 资产信息请求异常后的操作
        /// </summary>
        public void FailHandle(Exception e)
        {
            // Once the control is disposed, this returns before BeginInvoke, since a disposed
            // control can no longer marshal to its UI thread.
            if (IsDisposed || Disposing)
            {
                return;
            }

            // Re-enters on the UI thread with the same exception, so the message box is owned by
            // this control's form.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<Exception>(FailHandle), e);
                return;
            }

            OMsgBoxUtility.ShowException(FindForm(), e, true);
        }

        #endregion 异步请求异常处理
    }
}
