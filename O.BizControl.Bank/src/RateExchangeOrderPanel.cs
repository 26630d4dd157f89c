/*
 * Provides the entry panel for an interest rate swap order, using one RateExchangeOrderIn that the
 * event handlers keep in step with the controls before the presenter sends it. Dates cascade from
 * the trade date to the begin date, then to the end date derived from the term, then to the fixed
 * and floating first payment dates. Fund, asset and rival selections cascade the same way, and
 * IrsLastRecordEntity remembers them and their lock states between uses. The isInited flag tells
 * these handlers whether values are being restored at load or edited by the user. Sending fills
 * the order, runs the checks, asks for confirmation and hands it to the presenter, which answers
 * through the IRateExchangeOrderView members at the end (OrderResult, FailHandle, LoadTemplate).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.Public;
using O.FixBizCommon;
using O.Common.Skin;
using O.Common.Thread;
using System.Text;
using System.Linq;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.BizControl.Bank
{
    [ToolboxItem(true)]
    /// <summary>
    /// 下单界面(废弃)
    /// </summary>
    public partial class RateExchangeOrderPanel : OUserControl, IRateExchangeOrderView
    {
        #region properties

        /// <summary>
        /// 资产改变事件
        /// </summary>
        public event AssetChangedEventHandler AssetChanged;

        /// <summary>
        /// 资产改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public delegate void AssetChangedEventHandler(object sender, AssetCombiEventArgs args);

        /// <summary>
        /// 默认不为null的字符
        /// </summary>
        private const char DEFAULT_CHAR = '\0';

        /// <summary>
        /// 设置模式
        /// </summary>
        private bool _isSetting = false;

        /// <summary>
        /// 增加模板
        /// </summary>
        private bool _isAdded = false;

        /// <summary>
        /// 删除模板
        /// </summary>
        private bool _isDeleted = false;

        /// <summary>
        /// 利率互换委托输入参数
        /// </summary>
        private RateExchangeOrderIn rateExchangeOrderIn = new RateExchangeOrderIn();

        /// <summary>
        /// 本地Presenter
        /// </summary>
        private IRateExchangeOrderPresenter localPresenter;

        /// <summary>
        /// Starts true so the guarded date handlers ignore values set while the control is built
        /// and while InitDate runs. InitView clears it, and OnLoad sets it again only around
        /// InitLastRecord. That way the fund and asset handlers restore remembered values instead
        /// of picking the first item. LoadTemplate shows its success tips only while it is false.
        /// </summary>
        private bool isInited = true;

        #endregion

        #region constructor

        /// <summary>
        /// 下单界面
        /// </summary>
        public RateExchangeOrderPanel()
        {
            // The presenter exists only outside the designer and is created before
            // InitializeComponent, so it is already there when the designer-wired handlers first
            // fire; in the designer localPresenter stays null.
            if (!FormHelper.IsDesignMode())
            {
                localPresenter = new RateExchangeOrderPresenter(this);
            }
            this.InitializeComponent();
        }

        #endregion

        #region private method

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The order matters: the minimum dates come from the market business date before
            // InitDate fills the values from the session business date. InitView loads the
            // dictionaries and resets the combos before the remembered selections are restored,
            // and SetColor runs last so the colours match the restored direction.
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
                return;
            this.GetImageFile();
            this.InitLocation();
            this.InitDate();
            this.InitView();
            this.isInited = true;
            // Raised only for this call, so insFundChange and insAssetChange restore the
            // remembered asset and rival instead of selecting the first item.
            this.InitLastRecord();
            // Cleared before LoadTemplate, so from here on changes count as user edits and the
            // date handlers recompute again.
            this.isInited = false;
            this.LoadTemplate();
            this.SetColor();
        }

        #region 设置背景图片

        /// <summary>
        /// 设置背景图
        /// </summary>
        private void GetImageFile()
        {
            // Selects the bank image set for the header picture box in the top left corner.
            this.pbOrder.ImageStyle = OSkinManager.ImageSetEnum.Bank;
        }

        #endregion

        #region 控件属性初始化

        private void InitLocation()
        {
            // The market business date is the earliest allowed begin, first rate and trade date.
            // The trade date is also set to it while isInited is still true, so
            // dtpTradeDate_ValueChanged ignores this assignment.
            DateTime firstDate = FormHelper.IntToDate(GContext.Get<IClientCacheReader>().Market.GetPK(HsMarketType.RMB, false).BusinessDate, 0);
            this.dtpBeginDate.MinDate = firstDate;
            this.dtpFirstRateDate.MinDate = firstDate;

            this.dtpTradeDate.MinDate = firstDate;
            this.dtpTradeDate.Value = firstDate;

            // Without trader assignment, the trader combo is hidden and drops out of the tab
            // order. Its validation handler is detached and its validate group cleared, so the
            // send button's group validation skips it. The priority list moves into the freed
            // spot.
            if (!PubSysParamHelper.IsSetTrader)
            {
                this.cboTrader.Visible = false;
                this.cboTrader.TabStop = false;
                this.cboTrader.HSValidating -= comboTrader_HSValidating;
                this.btnIrsOrder.SetValidateGroup(cboTrader, string.Empty);//交易员的下单控制
                this.prblInsPriority.Location = this.cboTrader.Location;
            }
            else if (PubSysParamHelper.IsNoTradeBySelf)
            {
                // When operators may not trade for themselves, the current operator number is
                // excluded from the trader list.
                int opNo = GContext.Get<IAppSession>().OperatorNo;
                cboTrader.ExcludeOperator = opNo.ToString();
            }

            // A hidden priority list still supplies its ItemValue to FillIrsOrderInParam, so the
            // order carries whatever priority it holds (0 after a reset).
            if (!PubSysParamHelper.InsPriorityEnabled)
            {
                this.prblInsPriority.Visible = false;
                this.prblInsPriority.TabStop = false;
            }

            // With the trade date hidden, StockInsCheck falls back to the session business date
            // whenever the order's begin date differs from it.
            if (!PubSysParamHelper.InsDateEnabled)
            {
                this.dtpTradeDate.Visible = false;
                this.dtpTradeDate.TabStop = false;
            }
        }

        #endregion

        #region 控件初始化

        private void InitView()
        {
            // The dictionaries are loaded here, before ComboxInit selects index 0 in each of them.
            this.cmbFund.RefreshData();
            this.oTradeRival.KeyName = "RivalId";
            this.oTradeRival.VisibleColumnNames = "RivalCode,RivalName";
            this.cbxTemplateName.KeyName = "TemplateName";
            this.cbxTemplateName.VisibleColumnNames = "TemplateName";

            this.cbdRateType.RefreshData();
            this.cbdPayDaysType.RefreshData();
            this.cbdCalMethod.RefreshData();
            this.cbdDayTypeFloat.RefreshData();
            this.cbdDayTypeFix.RefreshData();
            this.cbdPayDateAdjust.RefreshData();
            this.cbdPayLimitTime.RefreshData();
            this.cbdPayPeriodFloat.RefreshData();
            this.cbdPayPeriodFix.RefreshData();
            this.cbdRatePeriod.RefreshData();
            this.cbdRateType.Excludes = "'85','86'";//2018/12/21去除中国货币网加权平均利率前端选项
            // ComboxInit fires the term and pay period handlers, which are not guarded by
            // isInited. That computes the end date and both first payment dates from the begin
            // date InitDate set.
            this.ComboxInit();
            this.isInited = false;
        }

        private void InitDate()
        {
            // Worked path: the session business date becomes both InsBeginDate and InsEndDate.
            // GetNextTradeDate(bizDate, 1) gives the begin date. That date also becomes
            // NextCalDate, the first interest begin date, and the minimum and starting value of
            // both first payment pickers, until the pay periods recompute them.
            int bizDate = GContext.Get<IAppSession>().BizDate.GetBizDate(HsMarketType.RMB);
            this.rateExchangeOrderIn.InsBeginDate = bizDate;
            rateExchangeOrderIn.InsEndDate = rateExchangeOrderIn.InsBeginDate;
            this.dtpTradeDate.Value = FormHelper.IntToDate(rateExchangeOrderIn.InsBeginDate, 0);
            DateTime firstDate = FormHelper.IntToDate(BankCommonPresenter.GetNextTradeDate(rateExchangeOrderIn.InsBeginDate, 1), 0);
            rateExchangeOrderIn.NextCalDate = firstDate.DateToInt();
            this.dtpBeginDate.Value = firstDate;

            // Both assignments leave dtpFirstBeginDate equal to the begin date. The value is then
            // copied into IrsFirstBeginDate.
            this.dtpFirstBeginDate.Value = firstDate;
            this.dtpFirstBeginDate.Value = this.dtpBeginDate.Value;
            rateExchangeOrderIn.IrsFirstBeginDate = this.dtpFirstBeginDate.Value.DateToInt();

            this.dtpFirstPayDateFix.MinDate = firstDate;
            this.dtpFirstPayDateFix.Value = firstDate;

            this.dtpFirstPayDateFloat.MinDate = firstDate;
            this.dtpFirstPayDateFloat.Value = firstDate;

            // The first rate fixing date starts on the business date itself, one trade day before
            // the begin date.
            this.dtpFirstRateDate.Value = FormHelper.IntToDate(bizDate, 0);

            // The fixing date belongs to the floating leg. With ItemValue 0 it goes on the rival
            // side and the owner's date is 0; with 1 it is the reverse. FillIrsOrderInParam splits
            // the legs the same way.
            if (rbtlstEntrustDirection.ItemValue == 0)//方向到付
            {
                rateExchangeOrderIn.OwnerFirstRateDate = 0;
                rateExchangeOrderIn.RivalFirstRateDate = this.dtpFirstRateDate.Value.DateToInt();
            }
            else
            {
                rateExchangeOrderIn.OwnerFirstRateDate = this.dtpFirstRateDate.Value.DateToInt();
                rateExchangeOrderIn.RivalFirstRateDate = 0;
            }
        }

        private void InitLastRecord()
        {
            // An empty remembered fund means nothing is stored, so the first fund is selected and
            // saved. Otherwise the stored value is restored, which fires cmbFund_ValueChanged and,
            // with isInited true, restores the remembered asset too.
            if (IrsLastRecordEntity.Instance.LastFund == "")
            {
                this.cmbFund.ItemIndex = 0;
                IrsLastRecordEntity.Instance.LastFund = this.cmbFund.Value;
            }
            else
            {
                this.cmbFund.Value = IrsLastRecordEntity.Instance.LastFund;
            }

            // The same pattern applies to the asset. A restored asset fires insAssetChange, which
            // sets the rival back to LastTradeRival while isInited is true.
            if (IrsLastRecordEntity.Instance.LastAsset == "")
            {
                this.cmbAsset.ItemIndex = 0;
                IrsLastRecordEntity.Instance.LastAsset = this.cmbAsset.Value;
            }
            else
            {
                this.cmbAsset.Value = IrsLastRecordEntity.Instance.LastAsset;
            }

            // An empty remembered direction selects item 0 with HsAddOrderRivalDirection.Get. Any
            // non-empty value selects item 1 with Pay.
            if (IrsLastRecordEntity.Instance.LastEntDirection == "")
            {
                this.rbtlstEntrustDirection.ItemValue = 0;
                this.rateExchangeOrderIn.EntrustDirection = (char)HsAddOrderRivalDirection.Get;
            }
            else
            {
                this.rbtlstEntrustDirection.ItemValue = 1;
                this.rateExchangeOrderIn.EntrustDirection = (char)HsAddOrderRivalDirection.Pay;
            }


            // Lock states are restored after the values. Setting them fires the LockedChanged
            // handlers, which store them again and cascade (unlocking the fund unlocks the asset).
            this.cmbFund.IsLocked = IrsLastRecordEntity.Instance.FundIsLocked;
            this.cmbAsset.IsLocked = IrsLastRecordEntity.Instance.AssetIsLocked;
        }

        #endregion

        #region 基金控件

        private void cmbFund_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            // Comparing with the stored FundId skips the asset refresh when ValueChanged fires
            // without a real change. Convert.ToInt32 turns a null value into 0, and insFundChange
            // then leaves the asset list untouched.
            if (this.rateExchangeOrderIn.FundId != Convert.ToInt32(this.cmbFund.Value))
            {
                this.insFundChange();
            }
        }

        private void cmbFund_LockedChanged(object sender, EventArgs e)
        {
            // Unlocking the fund also unlocks the asset, so an asset can only stay locked under a
            // locked fund.
            IrsLastRecordEntity.Instance.FundIsLocked = this.cmbFund.IsLocked;
            if (!this.cmbFund.IsLocked)
            {
                this.cmbAsset.IsLocked = false;
            }

        }

        #endregion

        #region 资产账户控件

        private void cmbAsset_LockedChanged(object sender, EventArgs e)
        {
            // Locking the asset pulls the fund lock on with it, and unlocking the asset also frees
            // the rival. This mirrors the fund rule in the other direction.
            IrsLastRecordEntity.Instance.AssetIsLocked = this.cmbAsset.IsLocked;
            if (this.cmbAsset.IsLocked)
            {
                this.cmbFund.IsLocked = true;
            }
            else
            {
                this.oTradeRival.IsLocked = false;
            }
        }

        private void cmbAsset_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            // Only a real change of combination re-runs insAssetChange, which re-raises
            // AssetChanged and may reset the rival.
            if (this.rateExchangeOrderIn.CombiId != cmbAsset.ComboId)
            {
                this.insAssetChange();
            }
        }

        private void cmbAsset_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // An empty value fails validation. The message uses the combination label when the
            // operator works with combinations, and the asset label otherwise.
            if (string.IsNullOrEmpty(this.cmbAsset.Value))
            {
                e.Result = false;
                if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
                {
                    e.ErrorMessage = this.cmbAsset.ComboLabelText + Resources.ErrorNull;
                }
                else
                {
                    e.ErrorMessage = this.cmbAsset.AssetLabelText + Resources.ErrorNull;
                }
            }
        }

        #endregion

        #region 交易方向
        private void rbtlstEntrustDirection_SelectValueChanged(object sender, EventArgs e)
        {
            // Recolours the principal, spread and fixed rate fields each time the pay/receive
            // choice changes.
            this.SetColor();
        }
        #endregion

        #region 交易对手控件

        private void oTradeRival_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // An empty rival value fails with the rival label followed by the shared "empty" text.
            if (string.IsNullOrEmpty(this.oTradeRival.Value))
            {
                e.ErrorMessage = this.oTradeRival.LabelText + Resources.ErrorNull;
                e.Result = false;
            }
        }

        private void oTradeRival_ValueChanged(object sender, EventArgs e)
        {
            // The rival number comes from the selected cache item, or is 0 when none is selected.
            // Clearing the rival also clears the stored code and the chosen contact. A new
            // non-empty code goes through insTradeRivalChange, which resets the contact as well.
            if (!this._isSetting)
            {
                TradeRival rivalCache = this.oTradeRival.GetSelectItem() as TradeRival;
                if (rivalCache != null)
                {
                    rateExchangeOrderIn.RivalNo = rivalCache.RivalId;
                }
                else
                {
                    rateExchangeOrderIn.RivalNo = 0;
                }

                if (string.IsNullOrEmpty(this.oTradeRival.Value))
                {
                    rateExchangeOrderIn.RivalCode = string.Empty;
                    this.ResetLinkMan();
                }

                if (!string.IsNullOrEmpty(this.oTradeRival.Value) && this.oTradeRival.Value != rateExchangeOrderIn.RivalCode)
                {
                    this.insTradeRivalChange();
                }
            }
        }

        /// <summary>
        /// 交易对手控件锁定状态更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oTradeRival_LockedChanged(object sender, EventArgs e)
        {
            // Stores the rival lock state for the next session.
            IrsLastRecordEntity.Instance.TradeRivalLocked = this.oTradeRival.IsLocked;
        }

        #endregion

        #region 名义本金控件

        /// <summary>
        /// Worked values, in units of ten thousand: 5 fails both checks, and the multiple-of-10
        /// message wins because it is written last. 25 fails only the second check (25 % 10 = 5),
        /// and 30 passes.
        /// </summary>
        private void nudPrincipalBalance_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            if (this.nudPrincipalBalance.Value < 10M)
            {
                e.ErrorMessage = Resources.PrincipalBalanceMinTip;
                e.Result = false;
            }
            if (nudPrincipalBalance.Value % 10M > 0)
            {
                e.ErrorMessage = Resources.NotionalPrincipalBalanceRule;
                e.Result = false;
            }
        }

        #endregion

        #region 固定利率控件
        private void lnumFixRate_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // Zero and negative fixed rates are rejected. The designer caps the field at 1000 with
            // four decimal places.
            if (this.lnumFixRate.Value <= 0)
            {
                e.ErrorMessage = Resources.FixRateMinTip;
                e.Result = false;
            }
        }
        #endregion

        #region 起始日控件
        private void dtpBeginDate_ValueChanged(object sender, EventArgs e)
        {
            // Guarded so values set during load are not recomputed. ExpireDateChange must run
            // before the two first-payment calculations, because those read the end date it
            // writes.
            if (!isInited)
            {
                rateExchangeOrderIn.NextCalDate = dtpBeginDate.Value.DateToInt();
                this.ExpireDateChange();

                this.dtpFirstBeginDate.Value = this.dtpBeginDate.Value;
                rateExchangeOrderIn.IrsFirstBeginDate = this.dtpFirstBeginDate.Value.DateToInt();
                this.FixFirstPayDate();
                this.FloatFirstPayDate();
            }
        }
        #endregion

        #region 期限控件
        private void cbdPayLimitTime_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            // A new term changes the end date. Under the match pay period, the first payment falls
            // on that end date, so those pickers are set directly instead of going through
            // GetPayDate.
            this.rateExchangeOrderIn.IrsLimitTime = this.cbdPayLimitTime.Value;
            ExpireDateChange();

            if (this.cbdPayPeriodFloat.Value == BankDictionaryConst.BankDicIrsPeriodMatch)//首次支付日（浮动）
            {
                this.dtpFirstPayDateFloat.Value = this.dtpEndDate.Value;
            }
            if (this.cbdPayPeriodFix.Value == BankDictionaryConst.BankDicIrsPeriodMatch)//首次支付日（固定）
            {
                this.dtpFirstPayDateFix.Value = this.dtpEndDate.Value;
            }
        }
        #endregion

        #region 联系人
        private void btnLinkMan_Click(object sender, EventArgs e)
        {
            // Without a chosen rival code there is no contact list to open.
            if (string.IsNullOrEmpty(this.rateExchangeOrderIn.RivalCode))
                return;
            GContext.Get<IClientCacheReader>().TradeRival.GetPK(rateExchangeOrderIn.RivalNo, true);
            RivalTraderForm rivalTraderForm = new RivalTraderForm(this.rateExchangeOrderIn.RivalCode);
            // OK with id -1 means no contact was picked. Any other id shows the contact's name
            // from the linkman cache.
            if (rivalTraderForm.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                this.rateExchangeOrderIn.ContactId = rivalTraderForm.GetLinkManId();
                if (this.rateExchangeOrderIn.ContactId == -1)
                {
                    this.btnLinkMan.Text = Resources.EmptyContact;
                }
                else
                {
                    this.btnLinkMan.Text = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(this.rateExchangeOrderIn.ContactId).Linkman;
                }
            }
            else
            {
                // On cancel the label is cleared only if the stored contact id is no longer found
                // in the cache. Otherwise the previous choice stays.
                ITradeRivalLinkmanCache model = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(this.rateExchangeOrderIn.ContactId);
                if (model == null || model.IsNull())
                {
                    this.btnLinkMan.Text = Resources.EmptyContact;
                }
            }
            // The dialog is disposed on every path once its result has been read.
            rivalTraderForm.Dispose();
        }
        #endregion

        #region 模板
        private void cbxTemplateName_ValueChanged(object sender, EventArgs e)
        {
            // A name with no matching template gives null, and InitTemplate then leaves the
            // floating leg fields as they are.
            RateExchangeTemplate template = RateExchangeTemplate.TemplatesInstance.Find(tp => tp.TemplateName == this.cbxTemplateName.Value);
            this.InitTemplate(template);
        }
        #endregion

        #region 交易员
        private void comboTrader_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // The trader number is copied into the order even when validation fails. Without
            // trader assignment it is forced to 0 and always passes. Otherwise a number of 0 or
            // less fails.
            this.rateExchangeOrderIn.TradeOperator = this.cboTrader.OperatorNo;
            if (!PubSysParamHelper.IsSetTrader)
            {
                this.rateExchangeOrderIn.TradeOperator = 0;
                return;
            }
            else if (this.rateExchangeOrderIn.TradeOperator <= 0)
            {
                e.Result = false;
                e.ErrorMessage = Resources.TraderErrorMessage;
            }
        }
        #endregion

        /// <summary>
        /// 设置控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            //打开设置窗体，传入实例值
            if (IrsInsParamForm.Instance.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                // Only a confirmed dialog saves the shared parameter instance through the
                // presenter.
                localPresenter.InsOptionSave(RateExchangeInsParam.Instance);
            }
            IrsInsParamForm.Instance.Dispose();
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIrsReset_Click(object sender, EventArgs e)
        {
            this.IrsReset();
        }

        /// <summary>
        /// 下单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIrsOrder_Click(object sender, EventArgs e)
        {
            this.IrsInsOrder();
        }

        #region 保存模板
        private void btnTemplateSave_Click(object sender, EventArgs e)
        {
            // Each save fills a template of its own, so one saved under a new name joins the list
            // beside the others (the shared one would be renamed in the list).
            RateExchangeTemplate.Instance = null;
            // Each dictionary value is reduced to its first character, and blank values become
            // DEFAULT_CHAR. The pay and reset periods are kept as whole strings.
            RateExchangeTemplate.Instance.TemplateName = this.cbxTemplateName.Value;
            //浮动方计算基准
            RateExchangeTemplate.Instance.FloatRateType = string.IsNullOrWhiteSpace(this.cbdRateType.Value) ? DEFAULT_CHAR : this.cbdRateType.Value[0];
            //浮动计息规则
            RateExchangeTemplate.Instance.FloatCalcMethod = string.IsNullOrWhiteSpace(this.cbdCalMethod.Value) ? DEFAULT_CHAR : this.cbdCalMethod.Value[0];
            //浮动基准
            RateExchangeTemplate.Instance.FloatCalcStandard = string.IsNullOrWhiteSpace(this.cbdDayTypeFloat.Value) ? DEFAULT_CHAR : this.cbdDayTypeFloat.Value[0];
            //付息频率
            RateExchangeTemplate.Instance.FloatPayPeriod = this.cbdPayPeriodFloat.Value;
            //利率重置频率
            RateExchangeTemplate.Instance.FloatResetRate = this.cbdRatePeriod.Value;
            // After confirmation, the flags tell LoadTemplate to select the saved name and show
            // the save tip. An existing template with the same name is removed before the new one
            // is added, so the list keeps one entry per name and the saved entry moves to the end.
            if (IrsTemplateForm.Instance.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                _isAdded = true;
                _isDeleted = false;
                RateExchangeTemplate template = RateExchangeTemplate.TemplatesInstance.Find(tp => tp.TemplateName == RateExchangeTemplate.Instance.TemplateName);
                if (template == null)
                {
                    RateExchangeTemplate.TemplatesInstance.Add(RateExchangeTemplate.Instance);
                }
                else
                {
                    RateExchangeTemplate.TemplatesInstance.Remove(template);
                    RateExchangeTemplate.TemplatesInstance.Add(RateExchangeTemplate.Instance);
                }
                localPresenter.TemplateSave(RateExchangeTemplate.Instance);
            }
            IrsTemplateForm.Instance.Dispose();
        }
        #endregion

        #region 删除模板
        private void btnTemplateDel_Click(object sender, EventArgs e)
        {
            // A blank selection does nothing. A name missing from the list gets a tip and changes
            // nothing.
            string templateName = this.cbxTemplateName.Value;
            if (string.IsNullOrWhiteSpace(templateName))
            {
                return;
            }
            RateExchangeTemplate template = RateExchangeTemplate.TemplatesInstance.Find(tp => tp.TemplateName == templateName);
            if (template == null)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), string.Format(Resources.IrsTemplateNotFound, templateName), true);
                return;
            }
            // The flags are set before the save, so LoadTemplate selects the first remaining
            // template, or resets the panel when none are left.
            RateExchangeTemplate.TemplatesInstance.Remove(template);
            _isAdded = false;
            _isDeleted = true;
            localPresenter.TemplateSave(RateExchangeTemplate.Instance);
        }
        #endregion
        #region 付息频率及首次支付日控件
        //期限调整日控制期限日属性
        private void cbdPayDateAdjust_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            // The adjustment rule feeds both first payment dates. While isInited is true, the
            // dates set by InitDate stand.
            if (!isInited)
            {
                this.FloatFirstPayDate();
                this.FixFirstPayDate();
            }
        }
        //浮动付息频率控制浮动利率计算
        private void cbdPayPeriodFloat_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            // Not guarded, so ComboxInit and template loading also recompute the floating first
            // payment date.
            this.FloatFirstPayDate();
        }

        private void cbdPayPeriodFix_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            // Same as the floating leg, but for the fixed payment date picker.
            this.FixFirstPayDate();
        }
        #endregion

        /// <summary>
        /// 交易日改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpTradeDate_ValueChanged(object sender, EventArgs e)
        {
            // Worked path: the trade date becomes InsBeginDate and InsEndDate. The next trade date
            // after it becomes both the begin date and the first interest begin date, and the
            // trade date becomes the first rate fixing date. The end date is then recomputed
            // before the two payment dates, which depend on it.
            if (!isInited)
            {
                rateExchangeOrderIn.InsBeginDate = dtpTradeDate.Value.DateToInt();
                rateExchangeOrderIn.InsEndDate = rateExchangeOrderIn.InsBeginDate;
                DateTime selectDate = this.dtpTradeDate.Value;
                int insNextTradeDate = BankCommonPresenter.GetNextTradeDate(selectDate.DateToInt(), 1);
                this.dtpFirstBeginDate.Value = FormHelper.IntToDate(insNextTradeDate, 0);
                this.dtpBeginDate.Value = FormHelper.IntToDate(insNextTradeDate, 0);
                this.dtpFirstRateDate.Value = selectDate;
                this.ExpireDateChange();
                this.FloatFirstPayDate();
                this.FixFirstPayDate();
            }
        }

        #region 验证

        private void cbdPayPeriodFloat_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {

            // Each validator asks ValidateLimitAndPeriod for its own flag and shows a message
            // specific to its field.
            bool rtn = ValidateLimitAndPeriod(ValidType.FlotRatePeriod);
            if (!rtn)
            {
                e.ErrorMessage = Resources.FloatRatePeriodLimitTimeUnMatch;
                e.Result = false;
            }

        }

        private void cbdRatePeriod_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            bool rtn = ValidateLimitAndPeriod(ValidType.ResetRate);
            if (!rtn)
            {
                e.ErrorMessage = Resources.ResetRateLimitTimeUnMatch;
                e.Result = false;
            }
        }

        private void cbdPayPeriodFix_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // The fixed pay period uses the flag named ValidType.Limit.
            bool rtn = ValidateLimitAndPeriod(ValidType.Limit);
            if (!rtn)
            {
                e.ErrorMessage = Resources.FixRatePeriodLimitTimeUnMatch;
                e.Result = false;
            }
        }

        #endregion

        #endregion

        #region 业务逻辑方法


        #region  控件改变

        #region 基金改变

        /// <summary>
        /// 基金改变
        /// </summary>
        private void insFundChange()
        {
            // Only a positive fund id refreshes the asset list for that fund.
            rateExchangeOrderIn.FundId = Convert.ToInt32(this.cmbFund.Value);
            //如果基金不为空
            if (rateExchangeOrderIn.FundId > 0)
            {
                this.cmbAsset.FundID = rateExchangeOrderIn.FundId.ToString();
                this.cmbAsset.RefreshData();

                // While restoring, the remembered asset is selected. On a user change the first
                // asset is picked and the fund is remembered.
                if (isInited)
                {
                    this.cmbAsset.Value = IrsLastRecordEntity.Instance.LastAsset;
                }
                else
                {
                    //默认选中第一项
                    this.cmbAsset.ItemIndex = 0;
                    IrsLastRecordEntity.Instance.LastFund = rateExchangeOrderIn.FundId.ToString();
                }

            }
        }

        #endregion

        #region 资产账户或组合改变

        /// <summary>
        /// 资产账户或组合改变时,检验是否允许交易(非内部)
        /// </summary>
        private void insAssetChange()
        {
            // Convert.ToInt32 gives 0 for null ids. AssetChanged is raised even then, but an asset
            // id of 0 skips the rival handling below.
            rateExchangeOrderIn.AssetId = Convert.ToInt32(cmbAsset.AssetId);
            rateExchangeOrderIn.CombiId = Convert.ToInt32(this.cmbAsset.ComboId);
            //触发事件
            if (AssetChanged != null)
                AssetChanged(this, new AssetCombiEventArgs()
                {
                    FundId = rateExchangeOrderIn.FundId,
                    AssetId = rateExchangeOrderIn.AssetId,
                    CombiId = rateExchangeOrderIn.CombiId
                });

            #region 加载交易对手

            // While restoring, the rival goes back to the remembered value. On a user change the
            // first rival is taken, and the combination or asset id is remembered, depending on
            // whether combinations are enabled.
            if (rateExchangeOrderIn.AssetId > 0)
            {
                if (isInited)
                {
                    //每次下单重置交易对手
                    this.oTradeRival.Value = IrsLastRecordEntity.Instance.LastTradeRival;
                }
                else
                {
                    //默认选中第一项
                    this.oTradeRival.ItemIndex = 0;
                    IrsLastRecordEntity.Instance.LastAsset = GContext.Get<IAppSession>().OperatorInfo.CombiEnable ? rateExchangeOrderIn.CombiId.ToString() : rateExchangeOrderIn.AssetId.ToString();
                }
            }

            #endregion

            // The trader list is narrowed to the chosen combination, but only when trader
            // assignment is on.
            if (PubSysParamHelper.IsSetTrader)
            {
                this.cboTrader.CombiID = rateExchangeOrderIn.CombiId.ToString();
            }
        }

        #endregion

        #endregion

        #region 重置
        private void IrsReset()
        {
            // Resets dates from the session business date: the begin date is the next trade date
            // and the trade date is the business date itself. Fund, asset, rival and contact are
            // kept. Once loading is done, setting the trade date runs dtpTradeDate_ValueChanged,
            // which recomputes the dependent dates.
            DateTime bizDate = FormHelper.IntToDate(GContext.Get<IAppSession>().BizDate.GetBizDate(HsMarketType.RMB), 0);
            this.dtpBeginDate.Value = FormHelper.IntToDate(BankCommonPresenter.GetNextTradeDate(bizDate.DateToInt(), 1), 0);
            this.dtpTradeDate.Value = bizDate;
            this.rbtlstEntrustDirection.ItemValue = 0;
            this.prblInsPriority.ItemValue = 0;
            this.ComboxInit();
            this.nudPrincipalBalance.Value = 0;
            this.lbnuIrsRate.Value = 0;
            this.lnumFixRate.Value = 0;
            this.nudTotalFee.Value = 0.00m;
            this.cbdRemark.Text = string.Empty;
            this.cbxTemplateName.Clear();
            LoadTemplateInternal(); //重置时要保留模板
        }

        private void ComboxInit()
        {
            // Selecting the first item fires the ValueChanged handlers of the term, adjustment and
            // pay period combos, which recompute the end and first payment dates.
            this.cbdRateType.SelectedIndex = 0;
            this.cbdRatePeriod.SelectedIndex = 0;
            this.cbdCalMethod.SelectedIndex = 0;
            this.cbdDayTypeFloat.SelectedIndex = 0;
            this.cbdDayTypeFix.SelectedIndex = 0;
            this.cbdPayDaysType.SelectedIndex = 0;
            this.cbdPayLimitTime.SelectedIndex = 0;
            this.cbdPayDateAdjust.SelectedIndex = 0;
            this.cbdPayPeriodFloat.SelectedIndex = 0;
            this.cbdPayPeriodFix.SelectedIndex = 0;
        }
        #endregion

        #region 下单
        /// <summary>
        /// 下单
        /// </summary>
        private void IrsInsOrder()
        {
            //帐号发生更改后确保按钮获得焦点，触发输入框失去焦点事件导致的验证
            this.btnIrsOrder.Focus();
            // 委托输入参数赋值
            this.FillIrsOrderInParam();
            // Both checks run on the already filled order. StockInsCheck may move its begin date,
            // and EnableCheck can stop the order after a warning about available funds.
            if (!this.StockInsCheck())
                return;
            if (!this.EnableCheck())
                return;
            if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), Resources.ConfirmInsOrderTitle, FocusedMessageBoxButton.Yes, true, this.GetConfirmMessage()))
                return;
            // The button stays disabled until OrderResult or FailHandle enables it again, which
            // blocks a second send while one is pending.
            this.btnIrsOrder.Enabled = false;
            TradeRival tradeRivalCache = this.oTradeRival.GetSelectItem() as TradeRival;
            if (null != tradeRivalCache)
            {
                // A rival is added to the history only if its id is not already there. The history
                // is saved whether or not anything was added.
                if (!TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Exists(p => p.RivalId == tradeRivalCache.RivalId))
                {
                    TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Add(
                        new TradeRival
                            {
                                RivalId = tradeRivalCache.RivalId,
                                RivalName = tradeRivalCache.RivalName,
                                RivalCode = tradeRivalCache.RivalCode
                            });
                }
            }
            TradeRivalHistoryItem.Instance.Save();
            this.localPresenter.InsOrder(this.rateExchangeOrderIn);
        }

        /// <summary>
        ///获得名义本金、固定利率控件颜色
        /// </summary>
        private void SetColor()
        {
            // Item 0 colours the three amount fields Buy, and item 1 colours them Sell.
            if (rbtlstEntrustDirection.ItemValue == 0)//交易方向（付/收）
            {
                nudPrincipalBalance.SaleStype = SaleStyle.Buy;
                lbnuIrsRate.SaleStype = SaleStyle.Buy;
                lnumFixRate.SaleStype = SaleStyle.Buy;
            }
            else
            {
                nudPrincipalBalance.SaleStype = SaleStyle.Sell;
                lbnuIrsRate.SaleStype = SaleStyle.Sell;
                lnumFixRate.SaleStype = SaleStyle.Sell;
            }
        }
        
        /// <summary>
        /// 截止日
        /// </summary>
        private void ExpireDateChange()
        {
            // The end date is derived from the begin date and the term code. It is stored in the
            // order and shown in the read-only end date picker.
            int beginDate = this.dtpBeginDate.Value.DateToInt();
            int expireDate = IrsCommonPresenter.GetExpireDate(beginDate, this.cbdPayLimitTime.Value);
            this.rateExchangeOrderIn.ExpireDate = expireDate;
            this.dtpEndDate.Value = FormHelper.IntToDate(expireDate, 0);
        }

        /// <summary>
        /// 浮动首次支付日
        /// </summary>
        private void FloatFirstPayDate()
        {
            // GetPayDate combines the begin date, pay period, first character of the adjustment
            // rule (DEFAULT_CHAR when blank) and the end date. The fixed version below differs
            // only in its period combo and target picker.
            int beginDate = this.dtpBeginDate.Value.DateToInt();
            string payPeriod = this.cbdPayPeriodFloat.Value;
            char payDateType = string.IsNullOrWhiteSpace(this.cbdPayDateAdjust.Value) ? DEFAULT_CHAR : this.cbdPayDateAdjust.Value[0];
            int expireDate = this.dtpEndDate.Value.DateToInt();
            int firstDate = IrsCommonPresenter.GetPayDate(beginDate, payPeriod, payDateType, expireDate);
            this.dtpFirstPayDateFloat.Value = FormHelper.IntToDate(firstDate, 0);
        }

        /// <summary>
        /// 固定首次支付日
        /// </summary>
        private void FixFirstPayDate()
        {
            int beginDate = this.dtpBeginDate.Value.DateToInt();
            string payPeriod = this.cbdPayPeriodFix.Value;
            char payDateType = string.IsNullOrWhiteSpace(this.cbdPayDateAdjust.Value) ? DEFAULT_CHAR : this.cbdPayDateAdjust.Value[0];
            int expireDate = this.dtpEndDate.Value.DateToInt();
            int firstDate = IrsCommonPresenter.GetPayDate(beginDate, payPeriod, payDateType, expireDate);
            this.dtpFirstPayDateFix.Value = FormHelper.IntToDate(firstDate, 0);
        }

        /// <summary>
        /// The term decides which pay and reset periods are refused. One flag is kept per field,
        /// and the caller's ValidType picks the one to return. Example: a term of
        /// BankDicIrsLimitTime1D with a fixed pay period other than the match, M or Q entries makes
        /// Limit false. Terms not listed in the switch leave all three flags true.
        /// </summary>
        private bool ValidateLimitAndPeriod(ValidType validType)
        {
            //2016/11/19,在起息日为月时，不允许选择1天，2天，7天，14天，21天。
            bool isLimitOK = true;
            bool isFloatOK = true;
            bool isRateOK = true;

            switch (this.cbdPayLimitTime.Value)
            {
                case BankDictionaryConst.BankDicIrsLimitTime1D:
                    if (this.cbdPayPeriodFix.Value != BankDictionaryConst.BankDicIrsPeriodMatch && this.cbdPayPeriodFix.Value != BankDictionaryConst.BankDicIrsPeriodM && this.cbdPayPeriodFix.Value != BankDictionaryConst.BankDicIrsPeriodQ)
                    {
                        isLimitOK = false;
                    }
                    if (this.cbdPayPeriodFloat.Value != BankDictionaryConst.BankDicIrsPeriodMatch && this.cbdPayPeriodFloat.Value != BankDictionaryConst.BankDicIrsPeriodM && this.cbdPayPeriodFloat.Value != BankDictionaryConst.BankDicIrsPeriodQ)
                    {
                        isFloatOK = false;
                    }
                    if (this.cbdRatePeriod.Value != BankDictionaryConst.BankDicIrsPeriodM && this.cbdRatePeriod.Value != BankDictionaryConst.BankDicIrsPeriodQ)
                    {
                        isRateOK = false;
                    }
                    break;
                // The two terms share the same rules, refusing the entries compared below for all
                // three periods.
                case BankDictionaryConst.BankDicIrsLimitTime2D:
                case BankDictionaryConst.BankDicIrsLimitTime7D:
                    if (this.cbdPayPeriodFix.Value == BankDictionaryConst.BankDicIRsFixRatePeriod5D || this.cbdPayPeriodFix.Value == BankDictionaryConst.BankDicIrsLimitTime3M || this.cbdPayPeriodFix.Value == BankDictionaryConst.BankDicIrsLimitTime1M)
                    {
                        isLimitOK = false;
                    }
                    if (this.cbdPayPeriodFloat.Value == BankDictionaryConst.BankDicIRsFixRatePeriod5D || this.cbdPayPeriodFloat.Value == BankDictionaryConst.BankDicIrsLimitTime3M || this.cbdPayPeriodFloat.Value == BankDictionaryConst.BankDicIrsLimitTime1M)
                    {
                        isFloatOK = false;
                    }
                    if (this.cbdRatePeriod.Value == BankDictionaryConst.BankDicIrsLimitTime3M || this.cbdRatePeriod.Value == BankDictionaryConst.BankDicIrsLimitTime1M || this.cbdRatePeriod.Value == BankDictionaryConst.BankDicIRsFixRatePeriod5D)
                    {
                        isRateOK = false;
                    }
                    break;
                case BankDictionaryConst.BankDicIrsLimitTime1M:
                    if (this.cbdPayPeriodFix.Value == BankDictionaryConst.BankDicIRsFixRatePeriod5D || this.cbdPayPeriodFix.Value == BankDictionaryConst.BankDicIrsLimitTime3M)
                    {
                        isLimitOK = false;
                    }
                    if (this.cbdPayPeriodFloat.Value == BankDictionaryConst.BankDicIRsFixRatePeriod5D || this.cbdPayPeriodFloat.Value == BankDictionaryConst.BankDicIrsLimitTime3M)
                    {
                        isFloatOK = false;
                    }
                    if (this.cbdRatePeriod.Value == BankDictionaryConst.BankDicIRsFixRatePeriod5D || this.cbdRatePeriod.Value == BankDictionaryConst.BankDicIrsLimitTime3M)
                    {
                        isRateOK = false;
                    }
                    break;
                // For this term only the BankDicIRsFixRatePeriod5D entry is refused.
                case BankDictionaryConst.BankDicIrsLimitTime3M:
                    if (this.cbdPayPeriodFix.Value == BankDictionaryConst.BankDicIRsFixRatePeriod5D)
                    {
                        isLimitOK = false;
                    }
                    if (this.cbdPayPeriodFloat.Value == BankDictionaryConst.BankDicIRsFixRatePeriod5D)
                    {
                        isFloatOK = false;
                    }
                    if (this.cbdRatePeriod.Value == BankDictionaryConst.BankDicIRsFixRatePeriod5D)
                    {
                        isRateOK = false;
                    }
                    break;
                default:
                    break;
            }

            // An unknown ValidType returns true.
            if (validType == ValidType.Limit)
            {
                return isLimitOK;
            }
            if (validType == ValidType.FlotRatePeriod)
            {
                return isFloatOK;
            }
            if (validType == ValidType.ResetRate)
            {
                return isRateOK;
            }
            return true;
        }
        #region 下单检查

        private bool StockInsCheck()
        {
            #region 互换不需要传交易日，需要传起息日，起息日=交易日+1
            // Only an order whose begin date differs from the session business date is changed
            // here. With the trade date field enabled, the picker value is used; otherwise the
            // business date is. Both ends match afterwards, and the method always returns true.
            if (rateExchangeOrderIn.InsBeginDate != GContext.Get<IAppSession>().BizDate.GetBizDate(HsMarketType.RMB))//不是当天交易哦
            {
                if (PubSysParamHelper.InsDateEnabled)
                {
                    rateExchangeOrderIn.InsBeginDate = this.dtpTradeDate.Value.DateToInt();
                    rateExchangeOrderIn.InsEndDate = rateExchangeOrderIn.InsBeginDate;
                }
                else
                {
                    rateExchangeOrderIn.InsBeginDate = GContext.Get<IAppSession>().BizDate.GetBizDate(HsMarketType.RMB);//默认当天的交易日
                    rateExchangeOrderIn.InsEndDate = rateExchangeOrderIn.InsBeginDate;
                }
            }
            #endregion
            return true;
        }

        /// <summary>
        /// 开关控制
        /// </summary>
        /// <returns></returns>
        private bool EnableCheck()
        {
            //债券控制权限是否提示
            if (PubSysParamHelper.BankInsLackAvailableEnable)
            {
                // The check applies only when the option is on and the order is for the market
                // business date. The warning appears when the total fee is positive and exceeds
                // the T0 cash available, for example a fee of 500 against 300. No is the focused
                // default, and declining stops the order.
                if (rateExchangeOrderIn.InsBeginDate == GContext.Get<IClientCacheReader>().Market.GetPK(HsMarketType.RMB,false).BusinessDate)
                {
                    string showMsg = null;
                    IBankOutInsAvailCache model = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankOutInsAvail.GetPK(rateExchangeOrderIn.AssetId, true);
                    if (model.T0CashAvailableValue < rateExchangeOrderIn.TotalFee && rateExchangeOrderIn.TotalFee > 0)
                    {
                        showMsg = string.Format("当前下单的互换资金：{0}元，可用资金不足，确认继续交易吗？", model.T0CashAvailableValue);
                    }
                    //警告
                    if (!string.IsNullOrEmpty(showMsg) && !OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), showMsg, FocusedMessageBoxButton.No, true))
                        return false;
                }
            }

            return true;
        }
        #endregion
        /// <summary>
        /// 填充委托输入参数
        /// </summary>
        private void FillIrsOrderInParam()
        {
            // Item 0 puts the fixed leg on the owner side and the floating leg on the rival side;
            // item 1 does the reverse. The unused period, fixing date, rate type and method on the
            // fixed side are set to null, 0 or '0'.
            if (this.rbtlstEntrustDirection.ItemValue == 0)
            {
                this.rateExchangeOrderIn.EntrustDirection = (char)HsAddOrderRivalDirection.Get;
                // The percent field is turned into a fraction: 2.5 becomes 0.025.
                this.rateExchangeOrderIn.OwnerRate = Convert.ToDouble(this.lnumFixRate.Value) / 100;
                this.rateExchangeOrderIn.IrsOwnerPayPeriod = this.cbdPayPeriodFix.Value;
                this.rateExchangeOrderIn.OwnerCalcDaysType = string.IsNullOrWhiteSpace(this.cbdPayDaysType.Value) ? DEFAULT_CHAR : this.cbdPayDaysType.Value[0];
                this.rateExchangeOrderIn.OwnerPayDateType = string.IsNullOrWhiteSpace(this.cbdPayDateAdjust.Value) ? DEFAULT_CHAR : this.cbdPayDateAdjust.Value[0];
                this.rateExchangeOrderIn.OwnerDayType = this.cbdDayTypeFix.Value[0];
                this.rateExchangeOrderIn.OwnerFirstPayDate = this.dtpFirstPayDateFix.Value.DateToInt();
                this.rateExchangeOrderIn.IrsOwnerRatePeriod = null;
                this.rateExchangeOrderIn.OwnerFirstRateDate = 0;
                this.rateExchangeOrderIn.OwnerRateType = '0';
                this.rateExchangeOrderIn.OwnerCalcMethod = '0';


                // The spread in basis points is turned into a fraction: 15 becomes 0.0015.
                this.rateExchangeOrderIn.RivalRate = Convert.ToDouble(this.lbnuIrsRate.Value) / 10000;
                this.rateExchangeOrderIn.RivalRateType = string.IsNullOrWhiteSpace(this.cbdRateType.Value) ? DEFAULT_CHAR : this.cbdRateType.Value[0];
                this.rateExchangeOrderIn.RivalCalcDaysType = string.IsNullOrWhiteSpace(this.cbdPayDaysType.Value) ? DEFAULT_CHAR : this.cbdPayDaysType.Value[0];
                this.rateExchangeOrderIn.RivalCalcMethod = string.IsNullOrWhiteSpace(this.cbdCalMethod.Value) ? DEFAULT_CHAR : this.cbdCalMethod.Value[0];
                this.rateExchangeOrderIn.RivalDayType = string.IsNullOrWhiteSpace(this.cbdDayTypeFloat.Value) ? DEFAULT_CHAR : this.cbdDayTypeFloat.Value[0];
                this.rateExchangeOrderIn.RivalFirstPayDate = FormHelper.DateToInt(this.dtpFirstPayDateFloat.Value);
                this.rateExchangeOrderIn.RivalFirstRateDate = FormHelper.DateToInt(this.dtpFirstRateDate.Value);
                this.rateExchangeOrderIn.RivalPayDateType = string.IsNullOrWhiteSpace(this.cbdPayDateAdjust.Value) ? DEFAULT_CHAR : this.cbdPayDateAdjust.Value[0];
                this.rateExchangeOrderIn.IrsRivalRatePeriod = this.cbdRatePeriod.Value;
                this.rateExchangeOrderIn.IrsRivalPayPeriod = this.cbdPayPeriodFloat.Value;

            }
            else
            {
                this.rateExchangeOrderIn.EntrustDirection = (char)HsAddOrderRivalDirection.Pay;//都是“报收（C）"
                this.rateExchangeOrderIn.RivalRate = Convert.ToDouble(this.lnumFixRate.Value) / 100;
                this.rateExchangeOrderIn.IrsRivalPayPeriod = this.cbdPayPeriodFix.Value;
                this.rateExchangeOrderIn.RivalCalcDaysType = string.IsNullOrWhiteSpace(this.cbdPayDaysType.Value) ? DEFAULT_CHAR : this.cbdPayDaysType.Value[0];
                this.rateExchangeOrderIn.RivalDayType = string.IsNullOrWhiteSpace(this.cbdDayTypeFix.Value) ? DEFAULT_CHAR : this.cbdDayTypeFix.Value[0];
                this.rateExchangeOrderIn.RivalPayDateType = string.IsNullOrWhiteSpace(this.cbdPayDateAdjust.Value) ? DEFAULT_CHAR : this.cbdPayDateAdjust.Value[0];
                this.rateExchangeOrderIn.RivalFirstPayDate = this.dtpFirstPayDateFix.Value.DateToInt();
                this.rateExchangeOrderIn.IrsRivalRatePeriod = null;
                this.rateExchangeOrderIn.RivalFirstRateDate = 0;
                this.rateExchangeOrderIn.RivalRateType = '0';
                this.rateExchangeOrderIn.RivalCalcMethod = '0';


                this.rateExchangeOrderIn.OwnerRate = Convert.ToDouble(this.lbnuIrsRate.Value) / 10000;
                this.rateExchangeOrderIn.OwnerRateType = string.IsNullOrWhiteSpace(this.cbdRateType.Value) ? DEFAULT_CHAR : this.cbdRateType.Value[0];
                this.rateExchangeOrderIn.OwnerCalcDaysType = string.IsNullOrWhiteSpace(this.cbdPayDaysType.Value) ? DEFAULT_CHAR : this.cbdPayDaysType.Value[0];
                this.rateExchangeOrderIn.OwnerCalcMethod = string.IsNullOrWhiteSpace(this.cbdCalMethod.Value) ? DEFAULT_CHAR : this.cbdCalMethod.Value[0];
                this.rateExchangeOrderIn.OwnerDayType = string.IsNullOrWhiteSpace(this.cbdDayTypeFloat.Value) ? DEFAULT_CHAR : this.cbdDayTypeFloat.Value[0];
                this.rateExchangeOrderIn.OwnerFirstPayDate = FormHelper.DateToInt(this.dtpFirstPayDateFloat.Value);
                this.rateExchangeOrderIn.OwnerFirstRateDate = FormHelper.DateToInt(this.dtpFirstRateDate.Value);
                this.rateExchangeOrderIn.OwnerPayDateType = string.IsNullOrWhiteSpace(this.cbdPayDateAdjust.Value) ? DEFAULT_CHAR : this.cbdPayDateAdjust.Value[0];
                this.rateExchangeOrderIn.IrsOwnerRatePeriod = this.cbdRatePeriod.Value;
                this.rateExchangeOrderIn.IrsOwnerPayPeriod = this.cbdPayPeriodFloat.Value;
            }
            // The principal is copied in the field's units of ten thousand, which is also how
            // GetConfirmMessage shows it.
            this.rateExchangeOrderIn.NoPrincipalBalance = Convert.ToDouble(this.nudPrincipalBalance.Value);

            // A hidden trader combo sends 0, matching the rule in comboTrader_HSValidating.
            this.rateExchangeOrderIn.TradeOperator = this.cboTrader.Visible ? this.cboTrader.OperatorNo : 0;
            this.rateExchangeOrderIn.Remark = this.cbdRemark.Text;
            this.rateExchangeOrderIn.TotalFee = this.nudTotalFee.ToDouble();
            this.rateExchangeOrderIn.InsPriority = this.prblInsPriority.ItemValue;
            this.rateExchangeOrderIn.MarketNo = (int)HsMarketType.RMB;
        }

        #region 确认信息
        /// <summary>
        /// 获取确认信息
        /// </summary>
        private string GetConfirmMessage()
        {
            // Each line is a resource format with the value and a newline. The direction and rate
            // type names come from dictionary lookups, and 40403 is also the dictionary number of
            // the rate type combo. The last line shows the combination or the asset name,
            // whichever the operator uses.
            StringBuilder msg = new StringBuilder();
            msg.AppendFormat(Resources.TipEntDirectionXX, GContext.Get<IClientCacheReader>().Dictionary.GetPK(610403, this.rateExchangeOrderIn.EntrustDirection.ToString()).SubDicName, Environment.NewLine);
            msg.AppendFormat(Resources.TipNotionalPrincipalBalanceXX, this.rateExchangeOrderIn.NoPrincipalBalance.DisplayMoney() + "万", Environment.NewLine);
            msg.AppendFormat(Resources.TipFirstCalcDateXX, this.rateExchangeOrderIn.NextCalDate.IntToDateStr(-1), Environment.NewLine);
            msg.AppendFormat(Resources.TipExpireDateXX, this.rateExchangeOrderIn.ExpireDate.IntToDateStr(-1), Environment.NewLine);
            msg.AppendFormat(Resources.TipFixRateXX, this.lnumFixRate.Value.ToString() + "%", Environment.NewLine);
            msg.AppendFormat(Resources.TipFloatRateXX, GContext.Get<IClientCacheReader>().Dictionary.GetPK(40403, this.cbdRateType.Value).SubDicName, Environment.NewLine);
            msg.AppendFormat(Resources.TipIrsRateDiffXX, this.lbnuIrsRate.Value.ToString() + "BP", Environment.NewLine);
            msg.AppendFormat(Resources.TipFundXX, GContext.Get<IClientCacheReader>().Fund.GetPK(this.rateExchangeOrderIn.FundId).FundName, Environment.NewLine);
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                msg.AppendFormat(Resources.TipCombiX, GContext.Get<IClientCacheReader>().Combi.GetPK(this.rateExchangeOrderIn.CombiId).CombiName);
            }
            else
            {
                msg.AppendFormat(Resources.TipAssetX, GContext.Get<IClientCacheReader>().Asset.GetPK(this.rateExchangeOrderIn.AssetId).AssetName);
            }
            return msg.ToString();
        } 
        #endregion
        #region 重置联系人
        /// <summary>
        /// 重置联系人
        /// </summary>
        private void ResetLinkMan()
        {
            // Contact id 0 marks no contact. The label goes back to the empty contact text.
            this.rateExchangeOrderIn.ContactId = 0;
            this.btnLinkMan.Text = Resources.EmptyContact;
        }

        #endregion

        /// <summary>
        /// 交易对手代码更改时
        /// </summary>
        private void insTradeRivalChange()
        {
            // During loading the remembered rival is left as it is. The contact is reset because
            // it belonged to the previous rival.
            if (!isInited)
            {
                IrsLastRecordEntity.Instance.LastRivalTrader = this.oTradeRival.Value;
            }
            this.ResetLinkMan();

            this.rateExchangeOrderIn.RivalCode = this.oTradeRival.Value;
        }
        /// <summary>
        /// 初始化模板
        /// </summary>
        /// <param name="template"></param>
        private void InitTemplate(RateExchangeTemplate template)
        {
            // Only the floating leg fields are restored, and single characters are turned back
            // into combo values. Setting the pay period fires its handler, which recomputes the
            // floating first payment date.
            if (template != null)
            {
                //增加浮动利率
                this.cbdRateType.Value = template.FloatRateType.ToString();
                //计算方式
                this.cbdCalMethod.Value = template.FloatCalcMethod.ToString();
                //浮动基准
                this.cbdDayTypeFloat.Value = template.FloatCalcStandard.ToString();
                //浮动付息频率
                this.cbdPayPeriodFloat.Value = template.FloatPayPeriod;
                //利率重置频率
                this.cbdRatePeriod.Value = template.FloatResetRate;
            }
        }
        #endregion

        #region 校验失败对名义本金焦点设置
        private void OnFailSetFocus()
        {
            // Used after a failed order, so the user can correct the amount straight away.
            this.nudPrincipalBalance.Focus();
        }
        #endregion

        #endregion

        #region IRateExchangeOrderView 成员

        /// <summary>
        /// 关闭
        /// </summary>
        public void Close()
        {

        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        public void InitEvent()
        {
            // Re-raises AssetChanged for the current selection, but only once a combination is
            // chosen and someone listens.
            if (this.rateExchangeOrderIn.CombiId > 0 && AssetChanged != null)
            {
                AssetChanged(this, new AssetCombiEventArgs()
                {
                    FundId = rateExchangeOrderIn.FundId,
                    AssetId = rateExchangeOrderIn.AssetId,
                    CombiId = rateExchangeOrderIn.CombiId
                });
            }
        }

        /// <summary>
        /// 显示设置参数
        /// </summary>
        public void InsOptionLoad()
        {
            // Presenter callbacks may come from another thread. A disposed panel is skipped, and
            // other calls are marshalled to the UI thread before any control is touched.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (InvokeRequired)
            {
                this.Invoke(new Action(InsOptionLoad));
                return;
            }
            // The saved option 0 selects the first direction, and any other value selects the
            // second.
            if (RateExchangeInsParam.Instance.EnstructionFocus == 0)
            {
                this.rbtlstEntrustDirection.ItemValue = 0;
            }
            else
            {
                this.rbtlstEntrustDirection.ItemValue = 1;
            }
        }

        /// <summary>
        /// 读取模板
        /// </summary>
        public void LoadTemplate()
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (InvokeRequired)
            {
                this.Invoke(new Action(LoadTemplate));
                return;
            }
            // With templates present, the combo is rebound to the shared list. The save flag
            // selects the saved name, and the delete flag selects the first remaining entry.
            if (RateExchangeTemplate.TemplatesInstance != null && RateExchangeTemplate.TemplatesInstance.Count > 0)
            {
                //每次下单重置
                this.cbxTemplateName.Clear();
                this.cbxTemplateName.DataSource = RateExchangeTemplate.TemplatesInstance;
                this.cbxTemplateName.Refresh();
                if (_isAdded)
                {
                    this.cbxTemplateName.Value = RateExchangeTemplate.Instance.TemplateName;
                }
                if (_isDeleted)
                {
                    this.cbxTemplateName.Value = RateExchangeTemplate.TemplatesInstance.FirstOrDefault().TemplateName;
                }
            }
            else if (_isDeleted && !String.IsNullOrWhiteSpace(this.cbxTemplateName.Value))//当删除模板，例如删掉一个模板，其它的没有了，图表要随之变化
            {
                // This runs when the last template was deleted while a name was still shown. The
                // list is empty, so the panel is reset instead of rebinding.
                this.IrsReset();
            }
            // Success tips appear only after loading, so the initial call from OnLoad stays
            // silent.
            if (!isInited)
            {
                if (_isAdded)
                {
                    OMsgBoxUtility.ShowSuccess(this, Resources.IrsTemplateSaveOK, true);
                }
                if (_isDeleted)
                {
                    OMsgBoxUtility.ShowSuccess(this, Resources.IrsTemplateDelOK, true);
                }
            }
        }
        /// <summary>
        /// 读取本地模板至界面
        /// </summary>
        private void LoadTemplateInternal()
        {
            // Binds the list without raising the save or delete tips. SelectedIndex -1 leaves no
            // template chosen after a reset.
            if (RateExchangeTemplate.TemplatesInstance != null && RateExchangeTemplate.TemplatesInstance.Count > 0)
            {
                //每次下单重置
                this.cbxTemplateName.Clear();
                this.cbxTemplateName.DataSource = RateExchangeTemplate.TemplatesInstance;
                this.cbxTemplateName.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// 失败处理
        /// </summary>
        /// <param name="ex">页面失败消息</param>
        public void FailHandle(Exception ex)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            // Re-enables sending after a failure and shows the exception in the owning form.
            this.btnIrsOrder.Enabled = true;
            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        /// <summary>
        /// 下单结果
        /// </summary>
        /// <param name="result"></param>
        public void OrderResult(RateExchangeInsResult result)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (InvokeRequired)
            {
                this.Invoke(new Action<RateExchangeInsResult>(OrderResult), result);
                return;
            }
            this.btnIrsOrder.Enabled = true;
            // Error number 0 resets the panel for the next order. Any other number keeps the
            // inputs and focuses the principal.
            if (result.ErrorNo == 0)
            {
                this.IrsReset();
            }
            else
            {
                OnFailSetFocus();
            }
            // The result is shown as a one-item list.
            List<RateExchangeInsResult> rateExchangeInsList = new List<RateExchangeInsResult>() { result };
            RateExchangeInsResult.Show(rateExchangeInsList);
            // The trade date always returns to the market business date, which also recomputes the
            // dependent dates.
            this.dtpTradeDate.Value = FormHelper.IntToDate(GContext.Get<IClientCacheReader>().Market.GetPK(HsMarketType.RMB,false).BusinessDate, 0);
        }

        #endregion
    }
}
