/*
 * Drives an entry panel for outright bond repo orders. It keeps an OutRightRepoConfirmEntity in
 * step with the controls, recalculates linked prices, yields, interest, balances and the repo rate
 * as fields are edited, and passes the entity to a presenter for fee lookups and confirmation.
 * Control events call private change methods that write the entity first and then push derived
 * values back into controls. Those writes can raise further control events, so the order of steps
 * inside each method matters. The presenter answers through the public view methods, which switch
 * to the UI thread where needed and re-enable the confirm button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.BizControl.BaseControl;
using O.Common.Public;
using O.FixBizCommon;
using O.Common.LogicServiceFIX;
using HSUCF.Controls;
using O.BizControl.Bank.Properties;
using O.Common.GlobalContext;
using O.Common.Skin;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.BizControl.Bank
{
	[ToolboxItem(true)]
	public partial class OutRightRepoConfirmPanel : OUserControl, IOutRightRepoConfirmView
    {
        /// <summary>
        /// 质押券券类型范围
        /// </summary>
        private const string CNS_OUTRIGHT_STOCKTYPE = "3,4,6,12,25,36,65,74,86,87,89,90,91";

        #region 质押券相关参数

        /// <summary>
        /// Bond cache row for the chosen pledge bond, loaded in InsStockChanged. btnConfirm_Click
        /// compares its MaturityDate with the expire settle date and asks before going on when the
        /// bond matures first. The row stays null until a bond has been chosen, and that check is
        /// skipped then.
        /// </summary>
        private IBondQueryCache _bankBond;

	    /// <summary>
	    /// Set to true in the constructor. InsFundChange restores the last saved asset while it is
	    /// true, and oTradeRival_ValueChanged saves the last rival trader only while it is false.
	    /// </summary>
	    private bool isInit;

	    /// <summary>
	    /// Per-unit accrued interest of the pledge bond at the first settle date, from
	    /// BankCommonPresenter.GetAssureInterest. Totals are this value times InsAmount times 100,
	    /// and net price plus this value gives full price.
	    /// </summary>
	    private double _firstInterest;
	    /// <summary>
	    /// Same as the first-date interest, but taken at the expire settle date. It is refreshed
	    /// whenever the expire date or the bond changes.
	    /// </summary>
	    private double _expireInterest;
	    /// <summary>
	    /// True when CalculatePayInterest got PaymentFlag '1'. It selects the coupon-aware branches
	    /// in RepoRateChange and CalculateRepoRate.
	    /// </summary>
	    private bool _isPayInterest;
	    /// <summary>
	    /// Day count from CalculatePayInterest. Together with the per-unit coupon it reduces the
	    /// first full price in both repo-rate formulas. It is zero when no coupon is paid in the
	    /// term.
	    /// </summary>
	    private int _daysFromPayToSettle;
	    /// <summary>
	    /// Per-unit coupon paid during the term, from the presenter. The halfway-interest control
	    /// shows it times InsAmount times 100.
	    /// </summary>
	    private double _halfWayInterest;
        #endregion

        #region variable

        /// <summary>
        /// Created in the constructor only outside design mode. Fee requests, confirm and option
        /// saving all go through it.
        /// </summary>
        private IOutRightRepoConfirmPresenter _presenter;

        #endregion

        #region 领域模型

        /// <summary>
        /// 回购交易参数集合
        /// </summary>
	    private readonly OutRightRepoConfirmEntity _inputParam;

        #endregion

        #region Event

        /// <summary>
        /// Raised by AssetChange with the fund, asset and combi ids just copied into the entity.
        /// </summary>
        public event FundAssetCombiChangeEventHandler FundAssetCombiChange;

        /// <summary>
        /// Raised by InsStockChanged once a non-empty pledge bond has had its interest and coupon
        /// state loaded.
        /// </summary>
        public event StockChangeEventHandler StockChanged;

        /// <summary>
        /// Carries the per-unit first-period interest each time it is refreshed: from a new bond, a
        /// new first settle date or an edited interest total.
        /// </summary>
        public event FirstInterestChangeHandler FirstInterestChange;

        /// <summary>
        /// Raised by the reset button's click handler.
        /// </summary>
        public event OutRightRepoDialogCloseHandler DialogClosed;


        /// <summary>
        /// Raised by ConfirmResult only when ErrorNo is zero, with null event arguments.
        /// </summary>
        public event Action<object, EventArgs> ConfirmFinishedEvent;

        #endregion

        #region 构造函数

        /// <summary>
        /// 买断式回购确认界面构造函数
        /// </summary>
        public OutRightRepoConfirmPanel()
        {
            // isInit and the entity are set before InitializeComponent runs, so any handler raised
            // during the designer code already finds both in place.
            isInit = true;
            _inputParam = new OutRightRepoConfirmEntity();

            InitializeComponent();

            // In the designer no presenter is created, and OnLoad stops early the same way, so
            // design time reaches no cache or service.
            if (FormHelper.IsDesignMode()) return;
            _presenter = new OutRightRepoConfirmPresenter(this);
        }

        #endregion

        #region 方法

        /// <summary>
        /// Setup runs in a fixed order. Default dates and entity values come first, then control
        /// data, then the last used fund and asset, and last the expire date and the
        /// direction-dependent state, which build on the earlier steps.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode()) return;

            // Sets the first settle date that the RepoDayChange call below uses to derive the
            // expire date.
            InitDefaultParam();

            InitControl();

            InitLastRecord();

            // Recomputes the expire picker from the first date and nudDays. Its ValueChanged
            // handler updates the entity and the repo code when the date differs.
            RepoDayChange();
            // Reads the direction radio into the entity as 5 or 6 and applies the buy or sell
            // colours. It also asks for a fee, and that request returns early while no repo code
            // is set.
            EntrustDirectionChange();
        }

        #region 公共方法

        /// <summary>
        /// 回购订单录入界面
        /// </summary>
        /// <param name="entity">
        /// 订单参数，为null时不处理
        /// </param>
        public void SetRepoOrderPanel(BankInsEntity entity)
        {
            // A null order leaves the panel as it is.
            if (entity == null) return;

            // Locks the fund, asset, term, direction, clear speed, dates and settle types before
            // values are loaded, so the loaded order's setup cannot be edited here.
            ConfirmControlDisplay();

            _inputParam.InsId = entity.InsId;
            _inputParam.InsStockId = entity.InsStock.InsStockId;

            //设置资产、交易员属性
            cmbFund.Value = entity.FundId.ToString();

            // In combi mode the asset combo is keyed by combi id, otherwise by asset id.
            // cmbAsset_ValueChanged compares the same field.
            cmbAsset.Value = GContext.Get<IAppSession>().OperatorInfo.CombiEnable ?
                entity.CombiId.ToString() : entity.AssetId.ToString();

            if (entity.TradeRivalNo > 0)
            {
                var cache = GContext.Get<IClientCacheReader>().TradeRival.GetPK(entity.TradeRivalNo, true);
                // Replaces the rival list with a single entry built from the cache row, so item
                // index 0 is that rival.
                oTradeRival.DataSource = new List<TradeRival>
                    {
                        new TradeRival
                        {
                            RivalId = cache.RivalId,
                            RivalCode = cache.RivalCode,
                            RivalName = cache.TraderivalName,
                        },
                    };
                oTradeRival.Refresh();
                oTradeRival.ItemIndex = 0;
                // Storing RivalCode here is what keeps the rival box disabled at the enable step
                // further down.
                _inputParam.RivalCode = cache.RivalCode;
                oTradeRival.Enabled = false;
            }

            // A link man is taken over only when the order also has a rival. If the cache has no
            // such link man, the number goes back to 0 and the button shows the empty-contact
            // text.
            if (entity.TradeRivalNo > 0 && entity.LinkManNo > 0)
            {
                _inputParam.LinkManNo = entity.LinkManNo;
                var tradeRivalLinkman = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(_inputParam.LinkManNo, false);
                if (tradeRivalLinkman == null || tradeRivalLinkman.IsNull())
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                    _inputParam.LinkManNo = 0;
                }
                else
                {
                    btnLinkMan.Text = tradeRivalLinkman.Linkman;
                }
            }

            // Overrides the disable above: the rival box stays editable only when no rival code
            // was set, that is, when the order had no rival.
            oTradeRival.Enabled = string.IsNullOrWhiteSpace(_inputParam.RivalCode);

            // A known link man fixes the button; otherwise the user may still pick one.
            if (_inputParam.LinkManNo > 0)
            {
                btnLinkMan.ButtonStyleEx = FlatButtonStyleEx.Normal3;
                btnLinkMan.Enabled = false;
            }
            else
            {
                btnLinkMan.Enabled = true;
            }

            // nudDays has only a Leave handler and no ValueChanged handler, so RepoDayChange is
            // called here to update RepoDays and move the expire picker.
            nudDays.Value = Convert.ToDecimal(entity.HgDays);
            RepoDayChange();

            // Direction 5 maps to radio item 0 and every other direction to item 1, the inverse of
            // EntrustDirectionChange. The entity is also set directly.
            rbtlstEntrustDirection.ItemValue = entity.EntrustDirectID == 5 ? 0 : 1;
            _inputParam.EntrustDirection = entity.EntrustDirectID;

            rbtlstClearSpeed.ItemValue = entity.ClearSpeed;
            _inputParam.ClearSpeed = entity.ClearSpeed;
            
            // The order's InsPrice goes into the repo rate box, and nudRepoRate_ValueChanged
            // stores it in the entity divided by 100.
            nudRepoRate.Value = (decimal)entity.InsPrice;            
            txtRemark.Value = entity.InsRemark;

            //各种参数
            dptFirstSettleDate.Value = FormHelper.IntToDate(entity.FirstSettleDate);
            // Each price is written to both its control and the entity, because the price controls
            // recalculate on Leave, not on ValueChanged, and would not update the entity by
            // themselves.
            nudFirstNetPrice.Value = (decimal) entity.FirstNetPrice;
            _inputParam.FirstNetPrice = entity.FirstNetPrice;
            nudFirstFullPrice.Value = (decimal) entity.FullPrice;
            _inputParam.FirstFullPrice = entity.FullPrice;
            nudFirstYield.Value = (decimal) entity.FirstYield;
            _inputParam.FirstYield = entity.FirstYield;
            // Settle type '1' selects index 0 and any other value selects index 1. The settle-type
            // handlers use the same mapping.
            cmbFirstSettleType.ItemIndex = entity.FirstSettleType == '1' ? 0 : 1;

            dptExpireSettleDate.Value = FormHelper.IntToDate(entity.ExpireSettleDate);
            nudExpireNetPrice.Value = (decimal)entity.ExpireNetPrice;
            _inputParam.ExpireNetPrice = entity.ExpireNetPrice;
            nudExpireFullPrice.Value = (decimal)entity.ExpireFullPrice;
            _inputParam.ExpireFullPrice = entity.ExpireFullPrice;
            nudExpireYield.Value = (decimal)entity.MatureYield;
            _inputParam.ExpireYield = entity.MatureYield;
            // The expire balance control has a ValueChanged handler that copies its value into the
            // entity, so no separate assignment is needed.
            nudExpireSettleBalance.Value = (decimal)entity.ExpireSettleBalance;
            cmbExpireSettleType.ItemIndex = entity.ExpireSettleType == '1' ? 0 : 1;

            //质押券
            if (entity.OutRightPledge != null)
            {
                // The pledge bond is looked up by report code and market and set on the bond box.
                // Its amount is shown in units of 100: an UnDealPledgeAmount of 5000 shows as 50.
                var stockPk = GContext.Get<IClientCacheReader>().Stock.GetPK(entity.OutRightPledge.ReportCode, entity.OutRightPledge.MarketNo, false);
                InsStock.SelectedStockCache = stockPk;
                nudInsAmount.Value = (decimal)entity.UnDealPledgeAmount / 100;
            }
            else
            {
                // Without a pledge record the bond box and the amount are cleared.
                InsStock.SelectedStockCache = null;
                nudInsAmount.Value = 0;
            }
            // The loaded first balance and fee are written last. They overwrite anything
            // nudInsAmount_ValueChanged recalculated when the amount changed above.
            nudFirstSettleBalance.Value = (decimal)entity.UnDealBalance;
            nudTotalFee.Value = (decimal)entity.TotalFee;

        }

        /// <summary>
        /// 双击质押券信息设置界面
        /// </summary>
        /// <param name="args"></param>
        public void PositionDoubleClick(OutRightRepoTradePosisionEntity args)
        {
            // Null rows are ignored.
            if (args == null) return;
            // The bond is looked up in market 5, the market number InitDefaultParam gives the
            // entity, and the direction radio is set to item 0.
            InsStock.SelectedStockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(args.ReportCode, 5, false);
            rbtlstEntrustDirection.ItemValue = 0;
            //清算速度为T+0用T+0可用数量，否则用T+1可用数量
            if (_inputParam.ClearSpeed == 0)
            {
                // The current clear speed picks the available amount: 0 uses the T0 amount,
                // anything else uses the T1 amount.
                nudInsAmount.Value = (decimal)args.T0EnableAmount;
            }
            else
            {
                nudInsAmount.Value = (decimal)args.T1EnableAmount;
            }
        }

        /// <summary>
        /// 错误
        /// </summary>
        /// <param name="ex"></param>
        public void Error(Exception ex)
        {
            // Nothing is shown once the control is being disposed.
            if(Disposing || IsDisposed) return;
            // Re-enables confirm, which btnConfirm_Click disabled before calling the presenter, so
            // the user can retry after the exception dialog.
            btnConfirm.Enabled = true;

            OMsgBoxUtility.ShowException(FindForm(), ex, true);
        }

        /// <summary>
        /// 金融工具参数加载
        /// </summary>
        public void InsOptionLoad()
        {
            if (IsDisposed || Disposing) return;

            // Callbacks may arrive off the UI thread. The method then runs itself again through
            // Invoke on the UI thread and returns.
            if (InvokeRequired)
            {
                Invoke(new Action(InsOptionLoad));
                return;
            }

            //判断tab键顺序
            if (RepoInsParam.Instance.NextFocus == "1")
            {
                // NextFocus "1" puts the confirm button in the tab order; any other value takes it
                // out.
                btnConfirm.TabStop = true;
            }
            else
            {
                btnConfirm.TabStop = false;
            }

        }

        /// <summary>
        /// 订单计算回调
        /// </summary>
        /// <param name="result"></param>
        public void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result)
        {
            // A fee already above zero is kept, for example one loaded by SetRepoOrderPanel.
            // Otherwise the three parts of the first fee row are added: 20 + 15 + 5 shows 40.
            if (nudTotalFee.Value <= 0)
            {
                nudTotalFee.Value = (decimal)(result.BankfeeOut[0].FeeJy + result.BankfeeOut[0].FeeJsfw + result.BankfeeOut[0].FeeJg);
            }


        }

        /// <summary>
        /// 线下协议回购录入接受回报
        /// </summary>
        /// <param name="result"></param>
        public void OrderResult(OutRightRepoInsResult result)
        {
            if (IsDisposed || Disposing) return;

            if (InvokeRequired)
            {
                Invoke(new Action<OutRightRepoInsResult>(OrderResult), result);
                return;
            }
            
            // Runs before the result is shown, so the button works again whatever the outcome.
            btnConfirm.Enabled = true;

            if (result.ErrorNo == 0)
            {
                // Only a zero ErrorNo clears the form; after a failure the entered values stay for
                // correction.
                Reset();
            }

            OutRightRepoInsResult.Show(new List<OutRightRepoInsResult> { result }, true);

            // Resets the first settle date to market 5's business date from the cache. The
            // picker's handler then recomputes the expire date and the repo code, and with a bond
            // set, the first-period figures.
            dptFirstSettleDate.Value = FormHelper.IntToDate(GContext.Get<IClientCacheReader>().Market.GetPK(5, false).BusinessDate);
        }

        /// <summary>
        /// 订单再次确认结果
        /// </summary>
        /// <param name="result"></param>
        public void ConfirmResult(OutRightRepoConfirmResult result)
        {
            if (IsDisposed || Disposing) return;

            if (InvokeRequired)
            {
                Invoke(new Action<OutRightRepoConfirmResult>(ConfirmResult), result);
                return;
            }
            //显示客户端弹框
            OutRightRepoConfirmResult.Show(new List<OutRightRepoConfirmResult> { result }, true);

	        // Unlike in OrderResult, the result dialog is shown before the button is re-enabled.
	        btnConfirm.Enabled = true;
	        if (result.ErrorNo == 0)
	        {
		        // On success, listeners learn that the confirmation finished. On failure, focus
		        // moves to the first net price so the prices can be corrected.
		        if (ConfirmFinishedEvent != null)
		        {
                    ConfirmFinishedEvent(this, null);
		        }
	        }
            else
            {
                nudFirstNetPrice.Focus();
            }
        }

        /// <summary>
        /// 风控触发确认
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public bool OrderRiskConfirm(List<RuleInfo> args)
        {
            // Invoke returns the value of the UI-thread call, so a caller on another thread gets
            // the user's answer.
            if (InvokeRequired)
            {
                return (bool)Invoke(new Func<List<RuleInfo>, bool>(OrderRiskConfirm), args);
            }

            // RiskFocus "1" becomes the focus flag that RuleJudge.Judge receives for the rule
            // dialog.
            bool blFocusOK = BondInsParam.Instance.RiskFocus == "1";
            // A false verdict stops the order and re-enables confirm; true lets the caller
            // continue.
            if (!RuleJudge.Judge(args, 1, true, TriggerRuleSource.CreditLine, FindForm(), blFocusOK,Resources.委托方向, Resources.回购金额,Resources.回购利率,Resources.成交确认))
            {
                btnConfirm.Enabled = true;
                return false;
            }

            return true;
        }


        #endregion

        #region 委托录入

        /// <summary>
        /// 初始化默认参数
        /// </summary>
        private void InitDefaultParam()
        {
            //限制买入返售测券券种
            InsStock.StockTypeLimit = CNS_OUTRIGHT_STOCKTYPE;
            // The entity's market is fixed at 5 and the term at one day, matching the nudDays
            // value set next.
            _inputParam.MarketNo = 5;
            _inputParam.RepoDays = 1;
            nudDays.Value = 1;
            oTradeRival.KeyName = "RivalId";
            oTradeRival.VisibleColumnNames = "RivalCode,RivalName";
            // The first settle date starts at market 5's business date and the expire date one
            // trade day later, the same result RepoDayChange gives for a one-day term.
            _inputParam.ConfirmDate = GContext.Get<IAppSession>().BizDate.GetBizDate(5);
            _inputParam.FirstSettleDate = _inputParam.ConfirmDate;
            _inputParam.ExpireSettleDate = BankCommonPresenter.GetNextNTradeDate(_inputParam.FirstSettleDate,1);
            // Setting the pickers writes the dates to the controls. Their ValueChanged handlers
            // also write the dates back into the entity whenever they run.
            dptFirstSettleDate.Value = FormHelper.IntToDate(_inputParam.FirstSettleDate);
            dptExpireSettleDate.Value = FormHelper.IntToDate(_inputParam.ExpireSettleDate);
        }

        private void InitControl()
        {
            // Reloads the fund list and both settle-type lists. Selecting index 0 of a settle type
            // raises its handler, which copies the type to the other list and requests a fee.
            pbOrder.ImageStyle = OSkinManager.ImageSetEnum.IBReportTitleImage;
            cmbFund.RefreshData();
            cmbFirstSettleType.RefreshData();
            cmbFirstSettleType.SelectedIndex = 0;
            cmbExpireSettleType.RefreshData();
            cmbExpireSettleType.SelectedIndex = 0;
        }

        private void InitLastRecord()
        {
            // "0" marks a missing saved fund: the first fund is taken and saved as the last fund;
            // otherwise the saved fund is restored. The asset follows the same rule below.
            if (OutRightRepoLastRecordEntity.Instance.LastFund == "0")
            {
                cmbFund.ItemIndex = 0;
                OutRightRepoLastRecordEntity.Instance.LastFund = cmbFund.Value;
            }
            else
            {
                cmbFund.Value = OutRightRepoLastRecordEntity.Instance.LastFund;
            }
            if (OutRightRepoLastRecordEntity.Instance.LastAsset == "0")
            {
                cmbAsset.ItemIndex = 0;
                OutRightRepoLastRecordEntity.Instance.LastAsset = cmbAsset.Value;
            }
            else
            {
                cmbAsset.Value = OutRightRepoLastRecordEntity.Instance.LastAsset;
            }
            // The saved lock flags are applied last. The two LockedChanged handlers then keep a
            // locked asset paired with a locked fund.
            cmbFund.IsLocked = OutRightRepoLastRecordEntity.Instance.FundIsLocked;
            cmbAsset.IsLocked = OutRightRepoLastRecordEntity.Instance.AssetIsLocked;
        }

        /// <summary>
        /// 基金改变
        /// </summary>
        private void InsFundChange()
        {
            // Fund ids at or below zero stop here and leave the asset list untouched.
            _inputParam.FundId = Convert.ToInt32(cmbFund.Value);
            if (_inputParam.FundId <= 0) return;
            // The asset list is reloaded for the new fund before an asset is chosen.
            cmbAsset.FundID = _inputParam.FundId.ToString();
            cmbAsset.RefreshData();
            // While isInit is true the saved last asset is restored; otherwise the first asset is
            // taken and the fund is saved as the last fund.
            if (isInit)
            {
                cmbAsset.Value = OutRightRepoLastRecordEntity.Instance.LastAsset;
            }
            else
            {
                cmbAsset.ItemIndex = 0;
                OutRightRepoLastRecordEntity.Instance.LastFund = _inputParam.FundId.ToString();
            }

        }

        /// <summary>
        /// 资产单元 / 组合 改变
        /// </summary>
        private void AssetChange()
        {
            // Both ids are copied each time; the operator's combi setting decides which one
            // identifies the selection.
            _inputParam.AssetId = cmbAsset.AssetId;
            _inputParam.CombiId = cmbAsset.ComboId;
            if (FundAssetCombiChange != null)
            {
                FundAssetCombiChange(this, new FundAssetCombiChangeEventArgs
                {
                    FundId = _inputParam.FundId,
                    AssetId = _inputParam.AssetId,
                    CombiId = _inputParam.CombiId,
                });
            }
        }

        private void ResetLinkMan()
        {
            // Clears the link man number and the button text together. It runs whenever the rival
            // is emptied or changed.
            _inputParam.LinkManNo = 0;
            btnLinkMan.Text = Resources.EmptyContact;
        }

        #endregion

        #region 协议交易

        /// <summary>
        /// 回购期限参数改变
        /// </summary>
        private void RepoDayChange()
        {
            // Only the expire picker is set here. Its ValueChanged handler, not this method,
            // writes ExpireSettleDate and recalculates the expire side. The term counts trade days
            // through GetNextNTradeDate.
            _inputParam.RepoDays = (int)nudDays.Value;
            dptExpireSettleDate.Value = FormHelper.IntToDate(BankCommonPresenter.GetNextNTradeDate(_inputParam.FirstSettleDate, _inputParam.RepoDays));
        }

        /// <summary>
        /// 根据回购期限计算回购代码
        /// </summary>
        private void CalculateReportCode()
        {
            // A zero term returns at once; every other path sets the repo code of the term's bucket,
            // the codes the order panel gives the same buckets.
            if (_inputParam.RepoDays == 0) return;

            // Buckets are measured in calendar days from the first settle date, using nudDays
            // rather than the trade-day expire date.
            var firstDate = FormHelper.IntToDate(_inputParam.FirstSettleDate);
            var expireDate = firstDate.AddDays(Convert.ToInt32(nudDays.Value));

            // A one-day term gets its own code before any date comparison.
            if (nudDays.Value == 1)
            {
                _inputParam.RepoReportCode = "131800";
                return;
            }
            // A 10-day term lies past the 7-day limit but within 14 days, so it takes the code of
            // the 14-day branch.
            if (expireDate <= firstDate.AddDays(7))
            {
                _inputParam.RepoReportCode = "131810";
                return;
            }
            if (expireDate <= firstDate.AddDays(14))
            {
                _inputParam.RepoReportCode = "131811";
                return;
            }
            if (expireDate <= firstDate.AddDays(21))
            {
                _inputParam.RepoReportCode = "131809";
                return;
            }
            // The month buckets use AddMonths, so their length depends on the calendar. From the
            // last day of a 31-day month followed by a 28-day month, AddMonths(1) lands on the
            // 28th, so a 30-day term falls into the two-month bucket.
            if (expireDate <= firstDate.AddMonths(1))
            {
                _inputParam.RepoReportCode = "131802";
                return;
            }
            if (expireDate <= firstDate.AddMonths(2))
            {
                _inputParam.RepoReportCode = "131803";
                return;
            }
            // Any term beyond two months takes the last code.
            _inputParam.RepoReportCode = "131805";
        }

        /// <summary>
        /// 正逆回购改变
        /// </summary>
        private void EntrustDirectionChange()
        {
            // Radio item 0 becomes direction 5 and item 1 becomes direction 6. EnableCheck and
            // SetRepoOrderPanel rely on this mapping.
            _inputParam.EntrustDirection = rbtlstEntrustDirection.ItemValue == 0 ? 5 : 6;
            SetColor();
            CalculateTotalFee();
        }

        /// <summary>
        /// 回购利率改变
        /// </summary>
        private void RepoRateChange()
        {
            // Derives the expire full price from the repo rate, Useday and the first full price.
            // RepoRate is held as a fraction, not a percent.
            if (_isPayInterest)
            {
                // With a coupon in the term, the first full price is reduced by the coupon
                // weighted by days, and the coupon is subtracted at the end. Example: rate 0.03,
                // Useday 73, first full 100, coupon 2, 73 days. Then 0.03/365*73 = 0.006, times
                // (100 - 2*73/73 = 98) gives 0.588, plus 100 - 2 gives 98.588.
                _inputParam.ExpireFullPrice = _inputParam.RepoRate / 365 * _inputParam.Useday * (_inputParam.FirstFullPrice - _halfWayInterest * _daysFromPayToSettle / _inputParam.Useday) + _inputParam.FirstFullPrice - _halfWayInterest;
            }
            else
            {
                // Without a coupon it is simple interest on the first full price: 0.03 over 73
                // days on 100 gives (0.006 + 1) * 100 = 100.6.
                _inputParam.ExpireFullPrice = (_inputParam.RepoRate / 365 * _inputParam.Useday + 1) * _inputParam.FirstFullPrice;
            }

            // Only the control is set. Callers follow with ExpireFullPriceChange, which rounds the
            // price, relinks net price and yield, and derives the rate back from the prices.
            nudExpireFullPrice.Value = (decimal)_inputParam.ExpireFullPrice;
        }

        /// <summary>
        /// 回购利率离开
        /// </summary>
        private void RepoRateLeave()
        {
            // The control holds a percent, so 3 becomes 0.03. Without a pledge bond nothing else
            // is recalculated.
            _inputParam.RepoRate = nudRepoRate.ToDouble() / 100;
            //质押券空则返回
            if (string.IsNullOrEmpty(_inputParam.PledgeReportCode)) return;

            // The expire full price is derived from the rate first. ExpireFullPriceChange then
            // recomputes the balance and derives the rate back from the prices, which gives the
            // same rate when nothing else changed.
            RepoRateChange();
            ExpireFullPriceChange();
        }

        /// <summary>
        /// 质押券改变
        /// </summary>
        private void InsStockChanged()
        {
            // Amount and interest values are cleared before the empty check, so clearing the bond
            // also clears them.
            _inputParam.PledgeReportCode = InsStock.StockCode;
            ResetPriceNumber();

            //质押券为空
            if (string.IsNullOrEmpty(_inputParam.PledgeReportCode))
            {
                return;
            }

            // Interest is fetched for both settle dates, and the bond cache row and coupon state
            // are loaded before any listener is told.
            _firstInterest = BankCommonPresenter.GetAssureInterest(FindForm(),
                                    _inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.FirstSettleDate);
            _expireInterest = BankCommonPresenter.GetAssureInterest(FindForm(),
                                    _inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.ExpireSettleDate);

            _bankBond = GContext.Get<IClientCacheReader>().BondQuery.GetPK(_inputParam.MarketNo, _inputParam.PledgeReportCode, true);

            CalculatePayInterest();

            // Listeners get the bond, market, combi and direction. FirstInterestChange then
            // carries the new per-unit first interest.
            if (StockChanged != null)
            {
                StockChanged(this, new StockChangeEventArgs
                {
                    ReportCode = _inputParam.PledgeReportCode,
                    MarketNo = _inputParam.MarketNo,
                    CombiId = _inputParam.CombiId,
                    EntrustDirection = _inputParam.EntrustDirection,
                });
            }

            //首期利息发生改变
            if (FirstInterestChange != null)
            {
                FirstInterestChange(this, _firstInterest);
            }
        }

        private void SetColor()
        {
            // Item 0 gives the sell style to all ten price and amount controls; any other item
            // gives them the buy style.
            if (rbtlstEntrustDirection.ItemValue == 0)
            {
                nudDays.SaleStype = SaleStyle.Sell;
                nudRepoRate.SaleStype = SaleStyle.Sell;
                nudTotalAmount.SaleStype = SaleStyle.Sell;
                nudInsAmount.SaleStype = SaleStyle.Sell;
                nudFirstNetPrice.SaleStype = SaleStyle.Sell;
                nudFirstFullPrice.SaleStype = SaleStyle.Sell;
                nudFirstYield.SaleStype = SaleStyle.Sell;
                nudExpireNetPrice.SaleStype = SaleStyle.Sell;
                nudExpireFullPrice.SaleStype = SaleStyle.Sell;
                nudExpireYield.SaleStype = SaleStyle.Sell;
            }
            else
            {
                nudDays.SaleStype = SaleStyle.Buy;
                nudRepoRate.SaleStype = SaleStyle.Buy;
                nudTotalAmount.SaleStype = SaleStyle.Buy;
                nudInsAmount.SaleStype = SaleStyle.Buy;
                nudFirstNetPrice.SaleStype = SaleStyle.Buy;
                nudFirstFullPrice.SaleStype = SaleStyle.Buy;
                nudFirstYield.SaleStype = SaleStyle.Buy;
                nudExpireNetPrice.SaleStype = SaleStyle.Buy;
                nudExpireFullPrice.SaleStype = SaleStyle.Buy;
                nudExpireYield.SaleStype = SaleStyle.Buy;
            }
        }
        #endregion

        #region 交易结算区

        /// <summary>
        /// 首期净价改变
        /// </summary>
        private void FirstNetPriceChange()
        {
            // The net price is rounded half away from zero to 4 decimals before use.
            _inputParam.FirstNetPrice = GetRoundValue(nudFirstNetPrice.ToDouble(), 4);
            // A zero net price zeroes the first full price and yield and returns without touching
            // the balance or the rate.
            if (_inputParam.FirstNetPrice == 0)
            {
                _inputParam.FirstFullPrice = 0;
                nudFirstFullPrice.Value = 0;
                _inputParam.FirstYield = 0;
                nudFirstYield.Value = 0;
                return;
            }
            //控制收益率和全价是否联动
            if (OutRightRepoTradeParam.Instance.NeedUnion)
            {
                // With linkage on, full price is net plus per-unit interest at 6 decimals, so 99.5
                // + 1.2 gives 100.7. The control is written first because FirstFullPriceChange
                // reads the control, not the entity. With linkage off only the net price is
                // stored.
                _inputParam.FirstFullPrice = GetRoundValue(_inputParam.FirstNetPrice + _firstInterest, 6);
                nudFirstFullPrice.Value = (decimal)_inputParam.FirstFullPrice;

                FirstFullPriceChange();
            }
        }

        /// <summary>
        /// 到期净价改变
        /// </summary>
        private void ExpireNetPriceChange()
        {
            // Mirrors the first-side net price logic, using the expire interest and
            // ExpireFullPriceChange.
            _inputParam.ExpireNetPrice = GetRoundValue(nudExpireNetPrice.ToDouble(), 4);
            if (_inputParam.ExpireNetPrice == 0)
            {
                _inputParam.ExpireFullPrice = 0;
                nudExpireFullPrice.Value = 0;
                _inputParam.ExpireYield = 0;
                nudExpireYield.Value = 0;
                return;
            }
            //控制收益率和全价是否联动
            if (OutRightRepoTradeParam.Instance.NeedUnion)
            {
                _inputParam.ExpireFullPrice = GetRoundValue(_inputParam.ExpireNetPrice + _expireInterest, 6);
                nudExpireFullPrice.Value = (decimal)_inputParam.ExpireFullPrice;

                ExpireFullPriceChange();
            }
        }

        /// <summary>
        /// 首期全价改变
        /// </summary>
        private void FirstFullPriceChange()
        {
            // Reads the control, so callers set nudFirstFullPrice before calling.
            _inputParam.FirstFullPrice = GetRoundValue(nudFirstFullPrice.ToDouble(), 6);
            // A zero full price zeroes net price and yield and returns before the balance and rate
            // are touched.
            if (_inputParam.FirstFullPrice == 0)
            {
                _inputParam.FirstNetPrice = 0;
                nudFirstNetPrice.Value = 0;
                _inputParam.FirstYield = 0;
                nudFirstYield.Value = 0;
                return;
            }
            else
            {
                //控制收益率和全价是否联动
                if (OutRightRepoTradeParam.Instance.NeedUnion)
                {
                    // Net is derived at 4 decimals and full is rebuilt from it at 6, so the two
                    // agree at the net's precision. Full 101.234567 with interest 1.23456 gives
                    // net 100.0000 and full 101.23456.
                    _inputParam.FirstNetPrice = GetRoundValue(_inputParam.FirstFullPrice - _firstInterest, 4);
                    nudFirstNetPrice.Value = (decimal)_inputParam.FirstNetPrice;
                    _inputParam.FirstFullPrice = GetRoundValue(_inputParam.FirstNetPrice + _firstInterest, 6);
                    nudFirstFullPrice.Value = (decimal)_inputParam.FirstFullPrice;
                    // Yield is only recalculated while linkage is on.
                    CalculateFirstYield();
                }
            }
            // Runs whatever the linkage setting: first the balance, then the expire full price
            // from the current rate, then the expire side and the rate again.
            CalculateFirstBalance();
            RepoRateChange();
            ExpireFullPriceChange();
        }

        /// <summary>
        /// 到期全价改变
        /// </summary>
        private void ExpireFullPriceChange()
        {
            // Reads the control, so callers set nudExpireFullPrice first.
            _inputParam.ExpireFullPrice = GetRoundValue(nudExpireFullPrice.ToDouble(), 6);
            if (_inputParam.ExpireFullPrice == 0)
            {
                _inputParam.ExpireNetPrice = 0;
                nudExpireNetPrice.Value = 0;
                _inputParam.ExpireYield = 0;
                nudExpireYield.Value = 0;
                return;
            }
            else
            {
                //控制收益率和全价是否联动
                if (OutRightRepoTradeParam.Instance.NeedUnion)
                {
                    // Same net-then-full rounding as on the first side, with the expire interest.
                    _inputParam.ExpireNetPrice = GetRoundValue(_inputParam.ExpireFullPrice - _expireInterest, 4);
                    nudExpireNetPrice.Value = (decimal)_inputParam.ExpireNetPrice;
                    _inputParam.ExpireFullPrice = GetRoundValue(_inputParam.ExpireNetPrice + _expireInterest, 6);
                    nudExpireFullPrice.Value = (decimal)_inputParam.ExpireFullPrice;

                    CalculateExpireYield();
                }
            }
            // The rate is recalculated from both full prices last, so an edited expire price
            // changes the repo rate and not the other way round.
            CalculateExpireBalance();
            CalculateRepoRate();
        }

        /// <summary>
        /// 计算首期利息
        /// </summary>
        private void CalculateFirstInterest()
        {
            // Total interest is per-unit interest times amount times 100: 1.2 per unit on 50 units
            // gives 6000.
            _inputParam.FirstTotalInterest = _firstInterest * _inputParam.InsAmount * 100;
            nudFirstTotalInterest.Value = (decimal)_inputParam.FirstTotalInterest;
        }

        /// <summary>
        /// 计算首期应收/应付金额
        /// </summary>
        private void CalculateFirstBalance()
        {
            // Balance is net price times amount times 100 plus the interest total: 99.5 * 50 * 100
            // + 6000 = 503500. It uses whatever FirstTotalInterest holds, so the interest is
            // computed first when the amount changes.
            _inputParam.FirstSettleBalance = _inputParam.FirstNetPrice * _inputParam.InsAmount * 100 + _inputParam.FirstTotalInterest;
            nudFirstSettleBalance.Value = (decimal)_inputParam.FirstSettleBalance;
        }

        /// <summary>
        /// 计算到期利息
        /// </summary>
        private void CalculateExpireInterest()
        {
            // Same as the first-side total, but with the expire-date interest.
            _inputParam.ExpireTotalInterest = _expireInterest * _inputParam.InsAmount * 100;
            nudExpireTotalInterest.Value = (decimal)_inputParam.ExpireTotalInterest;
        }

        /// <summary>
        /// 计算到期应收/应付金额
        /// </summary>
        private void CalculateExpireBalance()
        {
            // Mirrors the first balance, using the expire net price and the expire interest total.
            _inputParam.ExpireSettleBalance = _inputParam.ExpireNetPrice * _inputParam.InsAmount * 100 + _inputParam.ExpireTotalInterest;
            nudExpireSettleBalance.Value = (decimal)_inputParam.ExpireSettleBalance;
        }

        /// <summary>
        /// 计算首期收益率
        /// </summary>
        private void CalculateFirstYield()
        {
            // CalcYield returns a fraction and the control shows a percent, so 0.0325 shows as
            // 3.25.
            _inputParam.FirstYield = BankCommonPresenter.CalcYield(_inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.FirstSettleDate, _inputParam.FirstFullPrice, '1') * 100;

            nudFirstYield.Value = (decimal)_inputParam.FirstYield;
        }

        /// <summary>
        /// 计算到期收益
        /// </summary>
        private void CalculateExpireYield()
        {
            // Expire-side counterpart, computed at the expire settle date and expire full price.
            _inputParam.ExpireYield = BankCommonPresenter.CalcYield(_inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.ExpireSettleDate, _inputParam.ExpireFullPrice, '1') * 100;

            nudExpireYield.Value = (decimal)_inputParam.ExpireYield;
        }

        /// <summary>
        /// 计算回购利率
        /// </summary>
        private void CalculateRepoRate()
        {
            //质押券为空
            if (string.IsNullOrEmpty(_inputParam.PledgeReportCode))
                return;

            //首期支付全价和到期收回全价应不为0
            if (_inputParam.FirstFullPrice <= 0 || _inputParam.ExpireFullPrice <= 0 || _inputParam.Useday == 0
                || _inputParam.FirstNetPrice <= 0 || _inputParam.ExpireNetPrice <= 0)
                return;

            // Inverse of RepoRateChange. With a coupon: (98.588 - 100 + 2) / (100 - 2*73/73) /
            // (73/365) = 0.588 / 98 / 0.2 = 0.03.
            if (_isPayInterest)
            {
                _inputParam.RepoRate = (_inputParam.ExpireFullPrice - _inputParam.FirstFullPrice + _halfWayInterest) / 
                    (_inputParam.FirstFullPrice - _halfWayInterest * _daysFromPayToSettle / _inputParam.Useday) / ((double)_inputParam.Useday / 365);
            }
            else
            {
                // Without a coupon: (100.6 / 100 - 1) / (73/365) = 0.006 / 0.2 = 0.03. The cast to
                // double makes the day fraction a floating-point division.
                _inputParam.RepoRate = (_inputParam.ExpireFullPrice / _inputParam.FirstFullPrice - 1) / ((double)_inputParam.Useday / 365);
            }

            // Held as a fraction and shown as a percent. This write raises
            // nudRepoRate_ValueChanged, which stores the control's value back divided by 100.
            nudRepoRate.Value = (decimal)_inputParam.RepoRate * 100;
        }

        /// <summary>
        /// 实时计费用
        /// </summary>
        private void CalculateTotalFee()
        {
            // Fees need a repo code, which CalculateReportCode sets once a settle date has been
            // handled. Before that the request is skipped. The reply comes back through UpdateFee.
            if (string.IsNullOrEmpty(_inputParam.RepoReportCode))
                return;

            //计算费用
            _presenter.GetBankAllFee(_inputParam);
        }

        /// <summary>
        /// 委托确认消息
        /// </summary>
        private string GetConfirmMessage()
        {
            // Each line is a resource format string filled with one value and a newline. The
            // stock, direction, fund, combi and asset names come from cache lookups by the
            // entity's ids.
            StringBuilder tipStr = new StringBuilder();
            // The code shown is the repo code, not the pledge bond.
            tipStr.AppendFormat(Resources.TipStockCodeXX, _inputParam.RepoReportCode, Environment.NewLine);
            tipStr.AppendFormat(Resources.TipStockNameXX, GContext.Get<IClientCacheReader>().Stock.GetPK(
                _inputParam.RepoReportCode, _inputParam.MarketNo, false).StockName,
                Environment.NewLine);
            tipStr.AppendFormat(Resources.TipEntDirectionXX, GContext.Get<IClientCacheReader>().EntrustDirectionDefine.
                    GetPK(_inputParam.EntrustDirection, false).EntrustDirectionName, Environment.NewLine);
            tipStr.AppendFormat(Resources.TipInsNetPriceXX, NumberHelper.DisplayMoney(
                    _inputParam.FirstNetPrice, 4) + "元", Environment.NewLine);
            tipStr.AppendFormat(Resources.TipFaceBalanceXX, NumberHelper.DisplayMoney(
                    _inputParam.InsAmount, 0) + "张", Environment.NewLine);
            tipStr.AppendFormat(Resources.TipSettleBalanceXX, NumberHelper.DisplayMoney(
                    _inputParam.FirstSettleBalance, 2) + "元", Environment.NewLine);
            tipStr.AppendFormat(Resources.TipFundXX, GContext.Get<IClientCacheReader>().Fund.GetPK(
                _inputParam.FundId, false).FundName, Environment.NewLine);
            // The last line names either the combi or the asset, following the operator's combi
            // setting as the asset combo does.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                tipStr.AppendFormat(Resources.TipCombiX, GContext.Get<IClientCacheReader>().Combi.GetPK(_inputParam.CombiId, false).CombiName);
            }
            else
            {
                tipStr.AppendFormat(Resources.TipAssetX, GContext.Get<IClientCacheReader>().Asset.GetPK(_inputParam.AssetId, false).AssetName);
            }

            return tipStr.ToString();
        }

        /// <summary>
        /// 重置价格参数
        /// </summary>
        private void ResetPriceNumber()
        {
            // Clears the amount and both interest totals and drops the per-unit interest, so a new
            // bond starts from zero.
            nudInsAmount.Clear();
            _inputParam.InsAmount = 0;
            nudFirstTotalInterest.Clear();
            _firstInterest = 0;
            nudExpireTotalInterest.Clear();
            _expireInterest = 0;
        }

        #endregion

        /// <summary>
        /// 重置参数
        /// </summary>
        private void Reset()
        {
            // Clears the bond and then blanks PledgeReportCode, so later steps that check the code
            // skip the bond-based recalculation.
            InsStock.ClearStockCode();
            _inputParam.PledgeReportCode = string.Empty;
            _firstInterest = 0;
            _expireInterest = 0;
            _isPayInterest = false;
            // The term goes back to one day. RepoDayChange moves the expire picker, and
            // CalculateReportCode sets the repo code for that term.
            nudDays.Value = 1;
            _inputParam.RepoDays = 1;
            RepoDayChange();
            CalculateReportCode();
            nudRepoRate.Clear();
            _inputParam.RepoRate = 0;

            // Each control is cleared and its entity field zeroed in pairs, so the entity does not
            // depend on a control handler having run.
            nudInsAmount.Clear();
            _inputParam.InsAmount = 0;

            nudFirstNetPrice.Clear();
            _inputParam.FirstNetPrice = 0;
            nudFirstFullPrice.Clear();
            _inputParam.FirstFullPrice = 0;
            nudFirstYield.Clear();
            _inputParam.FirstYield = 0;
            nudFirstTotalInterest.Clear();
            _inputParam.FirstTotalInterest = 0;
            nudFirstSettleBalance.Clear();
            _inputParam.FirstSettleBalance = 0;

            nudExpireSettleBalance.Clear();
            _inputParam.ExpireSettleBalance = 0;
            nudExpireNetPrice.Clear();
            _inputParam.ExpireNetPrice = 0;
            nudExpireFullPrice.Clear();
            _inputParam.ExpireFullPrice = 0;
            nudExpireYield.Clear();
            _inputParam.ExpireYield = 0;
            nudExpireTotalInterest.Clear();
            _inputParam.ExpireTotalInterest = 0;

            nudTotalFee.Clear();
            _inputParam.TotalFee = 0;
        }

        /// <summary>
        /// 确认窗口界面显示化
        /// </summary>
        private void ConfirmControlDisplay()
        {
            // Disables the setup controls and shows the remark box. The price, amount and fee
            // controls keep their current state.
            cmbFund.Enabled = false;
            cmbAsset.Enabled = false;
            nudDays.Enabled = false;
            rbtlstClearSpeed.Enabled = false;
            rbtlstEntrustDirection.Enabled = false;
            dptExpireSettleDate.Enabled = false;
            dptFirstSettleDate.Enabled = false;
            cmbFirstSettleType.Enabled = false;
            cmbExpireSettleType.Enabled = false;
            txtRemark.Visible = true;
        }

        /// <summary>
        /// 计算是否付息
        /// </summary>
        private void CalculatePayInterest()
        {
            //质押券为空
            if (string.IsNullOrEmpty(_inputParam.PledgeReportCode))
                return;
            
            // The presenter decides from the entity whether a coupon falls inside the term.
            var retValue =  _presenter.GetIsPayInterest(_inputParam);

            //最近付息日至交割日天数
            if (retValue.PaymentFlag == '1')
            {
                // With PaymentFlag '1', the day count and per-unit coupon are kept, and the coupon
                // total (coupon times amount times 100) is shown. Setting the control raises
                // nudHalfwayInterest_ValueChanged, which recalculates the rate.
                _isPayInterest = true;
                _daysFromPayToSettle = retValue.DayCount;
                _halfWayInterest = _presenter.GetHalfPayInterest(_inputParam);
                _inputParam.PayInterest = _halfWayInterest * _inputParam.InsAmount * 100;
                nudHalfwayInterest.Value = (decimal)_inputParam.PayInterest;
            }
            else
            {
                // Otherwise all coupon state is zeroed, so the plain formulas apply.
                _isPayInterest = false;
                _daysFromPayToSettle = 0;
                _halfWayInterest = 0;
                _inputParam.PayInterest = 0;
                nudHalfwayInterest.Value = 0;
            }
        }

        /// <summary>
        /// 根据不同收益率计算取整
        /// </summary>
        /// <param name="value"></param>
        /// <param name="digits"></param>
        /// <returns></returns>
        private double GetRoundValue(double value, int digits)
        {
            // Rounds half away from zero, not half to even: 0.125 to 2 digits gives 0.13, where
            // the default would give 0.12.
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 委托数量与可用金额检查
        /// </summary>
        /// <returns></returns>
        private bool EnableCheck()
        {
            //未开启
            if (!PubSysParamHelper.BankInsLackAvailableEnable) return true;

            // Collects a shortage message; when the message stays empty the check passes without
            // asking.
            string errreMsg = string.Empty;
            //正回购
            if (_inputParam.EntrustDirection == 6)
            {
                //资金是否充足
                var capital = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankTradeAvail.GetPK(_inputParam.AssetId, true);
                // Cash for the chosen clear speed must cover the first balance plus the fee. With
                // 500000 available against 503500 + 40, the message is set.
                if (_inputParam.ClearSpeed == 0)
                {
                    if (capital.T0CashAvailableValue < _inputParam.FirstSettleBalance + _inputParam.TotalFee)
                    {
                        errreMsg = string.Format(Resources.AvailableMessage, capital.T0CashAvailableValue);
                    }
                }
                else
                {
                    if (capital.T1CashAvailableValue < _inputParam.FirstSettleBalance + _inputParam.TotalFee)
                    {
                        errreMsg = string.Format(Resources.AvailableMessage, capital.T1CashAvailableValue);
                    }
                }
            }
            //逆回购
            else if (_inputParam.EntrustDirection == 5)
            {
                // Direction 5 checks the bond sell-enable amount for the combi instead of cash.
                var bond = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankTradeSellEnable.GetPK(_inputParam.CombiId,
                                                                                  _inputParam.PledgeReportCode,
                                                                                  _inputParam.MarketNo, '1', true);


                //可用数量是否足
                if (_inputParam.ClearSpeed == 0)
                {
                    // FaceBalance divided by 100 is compared with the available amount: a face
                    // balance of 500000 needs 5000.
                    if (bond.T0StockEnableAmount < _inputParam.FaceBalance / 100)
                    {
                        errreMsg += string.Format(Resources.BondCodeT0AmountLackXXTip, _inputParam.PledgeReportCode, bond.T0StockEnableAmount / 100);
                    }
                }
                else
                {
                    if (bond.T1StockEnableAmount < _inputParam.FaceBalance / 100)
                    {
                        errreMsg += string.Format(Resources.BondCodeT0AmountLackXXTip, _inputParam.PledgeReportCode, bond.T1StockEnableAmount / 100);
                    }
                }

            }

            if (!string.IsNullOrEmpty(errreMsg))
            {
                // A shortage is a warning only: Yes lets the confirm continue, No stops it.
                if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), errreMsg))
                    return false;
            }

            return true;

        }

        #region 价格联动

        /// <summary>
        /// 首期收益率改变后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudFirstYield_Leave(object sender, EventArgs e)
        {
            // A zero yield zeroes net and full price and returns.
            _inputParam.FirstYield = nudFirstYield.ToDouble();
            if (_inputParam.FirstYield == 0)
            {
                _inputParam.FirstNetPrice = 0;
                nudFirstNetPrice.Value = 0;
                _inputParam.FirstFullPrice = 0;
                nudFirstFullPrice.Value = 0;
                return;
            }

            //控制收益率和净价是否联动
            if (OutRightRepoTradeParam.Instance.NeedUnion)
            {
                // The yield is entered in percent and passed on as a fraction. CalcFullPrice's
                // result is rounded to 6 decimals, then net and full are rebuilt so that full
                // equals net plus interest at the net's 4-decimal precision.
                _inputParam.FirstFullPrice = GetRoundValue(BankCommonPresenter.CalcFullPrice(
                    _inputParam.PledgeReportCode, _inputParam.MarketNo,
                    _inputParam.FirstSettleDate, 
                    _inputParam.FirstYield / 100, '1'), 6);
                nudFirstFullPrice.Value = (decimal)_inputParam.FirstFullPrice;
                _inputParam.FirstNetPrice = GetRoundValue(_inputParam.FirstFullPrice - _firstInterest, 4);
                nudFirstNetPrice.Value = (decimal)_inputParam.FirstNetPrice;

                _inputParam.FirstFullPrice = GetRoundValue(_inputParam.FirstNetPrice + _firstInterest, 6);
                nudFirstFullPrice.Value = (decimal)_inputParam.FirstFullPrice;

                // FirstFullPriceChange then recomputes the yield from the rebuilt full price, so
                // the shown yield can differ slightly from the one typed. The balance and the rate
                // follow.
                FirstFullPriceChange();
            }
        }

        /// <summary>
        /// 到期收益率改变后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudExpireYield_Leave(object sender, EventArgs e)
        {
            // Expire-side counterpart of the first-yield handler, working at the expire settle
            // date.
            _inputParam.ExpireYield = nudExpireYield.ToDouble();
            if (_inputParam.ExpireYield == 0)
            {
                _inputParam.ExpireNetPrice = 0;
                nudExpireNetPrice.Value = 0;
                _inputParam.ExpireFullPrice = 0;
                nudExpireFullPrice.Value = 0;
                return;
            }

            //控制收益率和净价是否联动
            if (OutRightRepoTradeParam.Instance.NeedUnion)
            {
                _inputParam.ExpireFullPrice = GetRoundValue(BankCommonPresenter.CalcFullPrice(
                    _inputParam.PledgeReportCode, _inputParam.MarketNo,
                    _inputParam.ExpireSettleDate, _inputParam.ExpireYield / 100, '1'), 6);
                nudExpireFullPrice.Value = (decimal)_inputParam.ExpireFullPrice;
                _inputParam.ExpireNetPrice = GetRoundValue(_inputParam.ExpireFullPrice - _expireInterest, 4);
                nudExpireNetPrice.Value = (decimal)_inputParam.ExpireNetPrice;
                _inputParam.ExpireFullPrice = GetRoundValue(_inputParam.ExpireNetPrice + _expireInterest, 6);
                nudExpireFullPrice.Value = (decimal)_inputParam.ExpireFullPrice;

                ExpireFullPriceChange();
            }
        }

        /// <summary>
        /// 首期全价改变后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudFirstFullPrice_Leave(object sender, EventArgs e)
        {
            // Recalculation runs when focus leaves a price control, not on each value change.
            FirstFullPriceChange();
        }

        /// <summary>
        /// 到期全价改变后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudExpireFullPrice_Leave(object sender, EventArgs e)
        {
            ExpireFullPriceChange();
        }

        /// <summary>
        /// 首期净价改变后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudFirstNetPrice_Leave(object sender, EventArgs e)
        {
            FirstNetPriceChange();
        }

        /// <summary>
        /// 到期净价改变后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudExpireNetPrice_Leave(object sender, EventArgs e)
        {
            ExpireNetPriceChange();
        }

        /// <summary>
        /// 首期利息改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudFirstTotalInterest_Leave(object sender, EventArgs e)
        {
            //根据四舍五入，对比精度为小数点后两位
            if (GetRoundValue(_inputParam.FirstTotalInterest, 2) == nudFirstTotalInterest.ToDouble()) return;

            // A total that is unchanged when compared at 2 decimals leaves everything as it was.
            // Otherwise the edited total goes into the balance at once.
            _inputParam.FirstTotalInterest = nudFirstTotalInterest.ToDouble();
            CalculateFirstBalance();
            // Without an amount the per-unit interest cannot be derived, and this return also
            // avoids dividing by zero.
            if (_inputParam.InsAmount <= 0) return;

            // Per-unit interest is the total over amount times 100, so 6000 over 50 units gives
            // 1.2. Listeners are told, and with linkage on the full price is rebuilt from it.
            _firstInterest = _inputParam.FirstTotalInterest / (_inputParam.InsAmount * 100);
            if(FirstInterestChange != null)
            {
                FirstInterestChange(this, _firstInterest);
            }

            //控制收益率和全价是否联动
            if (OutRightRepoTradeParam.Instance.NeedUnion)
            {
                _inputParam.FirstFullPrice = GetRoundValue(_inputParam.FirstNetPrice + _firstInterest, 6);
                nudFirstFullPrice.Value = (decimal)_inputParam.FirstFullPrice;

                FirstFullPriceChange();
            }
        }

        /// <summary>
        /// 到期利息改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudExpireTotalInterest_Leave(object sender, EventArgs e)
        {
            //根据四舍五入，对比精度为小数点后两位
            if (GetRoundValue(_inputParam.ExpireTotalInterest, 2) == nudExpireTotalInterest.ToDouble()) return;

            // Expire counterpart of the first-interest handler. It does not raise
            // FirstInterestChange.
            _inputParam.ExpireTotalInterest = nudExpireTotalInterest.ToDouble();
            CalculateExpireBalance();
            if (_inputParam.InsAmount <= 0) return;

            _expireInterest = _inputParam.ExpireTotalInterest / (_inputParam.InsAmount * 100);

            //控制收益率和全价是否联动
            if (OutRightRepoTradeParam.Instance.NeedUnion)
            {
                _inputParam.ExpireFullPrice = GetRoundValue(_inputParam.ExpireNetPrice + _expireInterest, 6);
                nudExpireFullPrice.Value = (decimal)_inputParam.ExpireFullPrice;

                ExpireFullPriceChange();
            }
        }

        #endregion

        #region UI界面事件

        #region 解决方案

        private void cmbFund_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Only an actual fund change is handled. The new value is saved as LastFund in
            // RepoLastRecordEntity before the asset list is reloaded.
            if (_inputParam.FundId != Convert.ToInt32(cmbFund.Value))
            {
                RepoLastRecordEntity.Instance.LastFund = cmbFund.Value;
                InsFundChange();
            }
        }

        private void cmbFund_LockedChanged(object sender, EventArgs e)
        {
            // Unlocking the fund also unlocks the asset. The asset's lock handler does the reverse
            // when locking, so a locked asset comes with a locked fund.
            if (!cmbFund.IsLocked)
            {
                cmbAsset.IsLocked = false;
            }
            // The lock state is saved in RepoLastRecordEntity.
            RepoLastRecordEntity.Instance.FundIsLocked = cmbFund.IsLocked;

        }

        private void cmbFund_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A blank fund fails confirm-group validation with the fund-empty message.
            if (string.IsNullOrWhiteSpace(cmbFund.Value))
            {
                e.Result = false;
                e.ErrorMessage = Resources.FundEmptyErrorTip;
            }

        }

        private void cmbAsset_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Compares the combi id in combi mode and the asset id otherwise, so picking the same
            // item again does nothing.
            var assetValue = GContext.Get<IAppSession>().OperatorInfo.CombiEnable ?
                (_inputParam.CombiId != cmbAsset.ComboId) : (_inputParam.AssetId != cmbAsset.AssetId);

            if (assetValue)
            {
                RepoLastRecordEntity.Instance.LastAsset = cmbAsset.Value;
                AssetChange();
            }
        }

        private void cmbAsset_LockedChanged(object sender, EventArgs e)
        {
            if (cmbAsset.IsLocked)
            {
                cmbFund.IsLocked = true;
            }
            RepoLastRecordEntity.Instance.AssetIsLocked = cmbAsset.IsLocked;
        }

        private void cmbAsset_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // The message uses whichever label is in use, combi or asset, followed by the is-empty
            // text.
            if (string.IsNullOrWhiteSpace(cmbAsset.Value))
            {
                e.Result = false;
                e.ErrorMessage = (GContext.Get<IAppSession>().OperatorInfo.CombiEnable ? cmbAsset.ComboLabelText : cmbAsset.AssetLabelText) + Resources.IsEmptyTip;
            }
        }

        private void oTradeRival_ValueChanged(object sender, EventArgs e)
        {
            // RivalNo takes the selected item's RivalId, or 0 when no TradeRival is selected.
            var tradeRival = oTradeRival.GetSelectItem() as TradeRival;
            if (tradeRival == null)
            {
                _inputParam.RivalNo = 0;
            }
            else
            {
                _inputParam.RivalNo = tradeRival.RivalId;
            }

            // An empty box clears the rival code and the link man.
            if (string.IsNullOrEmpty(oTradeRival.Value))
            {
                _inputParam.RivalCode = string.Empty;
                ResetLinkMan();
            }

            // A new non-empty rival resets the link man and stores the code. The value is saved as
            // last rival trader only when isInit is false.
            if (!string.IsNullOrEmpty(oTradeRival.Value) && oTradeRival.Value != _inputParam.RivalCode)
            {
                if (!isInit)
                {
                    OutRightRepoLastRecordEntity.Instance.LastRivalTrader = oTradeRival.Value;
                }
                ResetLinkMan();
                _inputParam.RivalCode = oTradeRival.Value;
            }
        }

        private void btnLinkMan_Click(object sender, EventArgs e)
        {
            //往来单位为空
            if (string.IsNullOrEmpty(_inputParam.RivalCode)) return;

            var cache =
                GContext.Get<IClientCacheReader>().TradeRival.GetPK(_inputParam.RivalNo, true);

            // The dialog opens for the current rival code; with no rival the click returns before
            // this.
            var linkmanDlg = new RivalTraderForm(_inputParam.RivalCode);
            if (linkmanDlg.ShowDialog(FindForm()) == DialogResult.OK)
            {
                _inputParam.LinkManNo = linkmanDlg.GetLinkManId();
                // An id of -1 from the dialog shows the empty-contact text, and -1 is what stays
                // stored.
                if (_inputParam.LinkManNo == -1)
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                }
                else
                {
                    btnLinkMan.Text = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(_inputParam.LinkManNo, false).Linkman;
                }
            }
            else
            {
                // On cancel the stored link man is looked up again, and the empty text is shown if
                // the cache has none.
                var linkMan = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(_inputParam.LinkManNo, false);
                if (linkMan == null || linkMan.IsNull())
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                }
            }
            // Forms shown with ShowDialog are not disposed when closed, so the dialog is disposed
            // here.
            linkmanDlg.Dispose();
        }

        private void oTradeRival_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A blank rival fails confirm validation.
            if (string.IsNullOrWhiteSpace(oTradeRival.Value))
            {
                e.ErrorMessage = Resources.TraderivalEmptyErrorTip;
                e.Result = false;
            }
        }

        private void nudDays_Leave(object sender, EventArgs e)
        {
            // Only a changed term moves the expire date.
            if (_inputParam.RepoDays != nudDays.ToInt32())
            {
                RepoDayChange();
            }
        }

        private void rbtlstEntrustDirection_SelectValueChanged(object sender, EventArgs e)
        {
            EntrustDirectionChange();
        }

        private void rbtlstClearSpeed_SelectValueChanged(object sender, EventArgs e)
        {
            // Clear speed 0 settles first on the confirm date; otherwise one trade day later.
            // Setting the picker runs dptFirstSettleDate_ValueChanged, which also moves the expire
            // date.
            _inputParam.ClearSpeed = rbtlstClearSpeed.ItemValue;
            if (_inputParam.ClearSpeed == 0)
            {
                dptFirstSettleDate.Value = FormHelper.IntToDate(_inputParam.ConfirmDate);
            }
            else
            {
                dptFirstSettleDate.Value = FormHelper.IntToDate(BankCommonPresenter.GetNextNTradeDate(_inputParam.ConfirmDate, 1));
            }
        }

        private void nudRepoRate_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the entity rate as a fraction on every change, including values written by
            // CalculateRepoRate. Price recalculation waits for Leave.
            _inputParam.RepoRate = nudRepoRate.ToDouble() / 100;
        }

        private void nudRepoRate_Leave(object sender, EventArgs e)
        {
            RepoRateLeave();
        }

        private void nudHalfwayInterest_ValueChanged(object sender, EventArgs e)
        {
            // Stores the coupon total shown, recalculates the rate from the prices, then rebuilds
            // the expire full price from that rate and relinks the expire side.
            _inputParam.PayInterest = (double)nudHalfwayInterest.Value;

            CalculateRepoRate();
            RepoRateLeave();
        }

        private void InsStock_HSValueChanged(object sender, EventArgs e)
        {
            // Events that leave the bond code unchanged are ignored.
            if (_inputParam.PledgeReportCode != InsStock.StockCode)
            {
                InsStockChanged();
            }
        }

        private void nudTotalAmount_ValueChanged(object sender, EventArgs e)
        {

            // Face balance follows the shown amount, and the label gets ChineseNumberHelper's
            // brief form of it with the 元 unit.
            _inputParam.FaceBalance = nudTotalAmount.ToDouble();
            lblTotalAmountChinese.Text = ChineseNumberHelper.DisplayValue(nudTotalAmount.Value, DisplayType.Brief, "元");
        }

        private void nudInsAmount_ValueChanged(object sender, EventArgs e)
        {
            // One amount unit is 10000 of face balance: 50 gives 500000. That value is written to
            // nudTotalAmount and so reaches its label too.
            _inputParam.InsAmount = nudInsAmount.ToDouble();
            _inputParam.FaceBalance = _inputParam.InsAmount * 10000;
            nudTotalAmount.Value = (decimal) _inputParam.FaceBalance;

            // Interest totals come before the balances that add them, and the fee is requested
            // last, once the balances are new.
            CalculateFirstInterest();
            CalculateExpireInterest();
            CalculateFirstBalance();
            CalculateExpireBalance();
            CalculateTotalFee();

            // Refreshes the coupon total for the new amount. When the value changes this raises
            // nudHalfwayInterest_ValueChanged.
            nudHalfwayInterest.Value = (decimal)(_halfWayInterest * _inputParam.InsAmount * 100);
        }

        private void nudInsAmount_Leave(object sender, EventArgs e)
        {
            long amount = 0;
            // The amount is reformatted by StockNumberFormat in RoundUp mode with 10. If the
            // result exceeds Maximum, one Increment of 10 is taken off, so 100000000 becomes
            // 99999990.
            amount = NumberHelper.StockNumberFormat(Convert.ToInt64(nudInsAmount.Value), StockNumberMode.RoundUp, 10);
            if (amount > nudInsAmount.Maximum)
            {
                amount -= Convert.ToInt64(nudInsAmount.Increment);
            }
            nudInsAmount.Value = Convert.ToDecimal(amount);
        }

        private void nudInsAmount_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A zero or negative amount fails confirm validation.
            if (nudInsAmount.Value <= 0)
            {
                e.ErrorMessage = Resources.NumericNull;
                e.Result = false;
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
	        // The risk warning flag is reset to '0' on each attempt.
	        _inputParam.RiskWarnFlag = '0';
            //质押券到期日早于到期结算日提示
            if (_bankBond != null && _bankBond.MaturityDate < _inputParam.ExpireSettleDate)
            {
                // A bond that matures before the expire settle date needs a Yes to continue.
                if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), string.Format(Resources.BondExpired, 
                    _bankBond.MaturityDate.ToString("yyyy年M月d日"))))
                {
                    return;
                }
            }

            //数量或金额可用检查
            if (!EnableCheck())
            {
                return;
            }

            // The final Yes/No dialog shows GetConfirmMessage; No leaves the form unchanged.
            if (
                !OMsgBoxUtility.ShowConfirmYesNo(FindForm(), Resources.ConfirmOrderTitle,
                                                 FocusedMessageBoxButton.Yes, true,
                                                 GetConfirmMessage()))
            {
                return;
            }

            //锁定界面
            btnConfirm.Enabled = false;

            //往来单位写入当日文件历史文件
            var tradeRivalCache = oTradeRival.GetSelectItem() as TradeRival;
            // A selected rival is added to the history list only if its RivalId is not already
            // there, and the list is then saved.
            if (tradeRivalCache != null)
            {
                //判断是否存在该往来单位
                if (
                    !TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Exists(
                        p => p.RivalId == tradeRivalCache.RivalId))
                {
                    TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Add(new TradeRival
                                                                                 {
                                                                                     RivalId = tradeRivalCache.RivalId,
                                                                                     RivalName = tradeRivalCache.RivalName,
                                                                                     RivalCode = tradeRivalCache.RivalCode,
                                                                                 });
                }
            }
            TradeRivalHistoryItem.Instance.Save();

            // Error, OrderRiskConfirm on rejection, OrderResult and ConfirmResult re-enable the
            // button disabled above.
            _presenter.Confirm(_inputParam);
        }
        #endregion

        #region 协议交易

        private void dptFirstSettleDate_ValueChanged(object sender, EventArgs e)
        {
            // The expire date is derived from the new first date and the current term, counted in
            // trade days.
            _inputParam.FirstSettleDate = dptFirstSettleDate.Value.DateToInt();
            _inputParam.ExpireSettleDate = BankCommonPresenter.GetNextNTradeDate(_inputParam.FirstSettleDate, _inputParam.RepoDays);

            //重新计算计息期计息利息
            _expireInterest = BankCommonPresenter.GetAssureInterest(FindForm(),
                                    _inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.ExpireSettleDate);

            // The repo code is refreshed even without a bond, which is what later lets fee
            // requests go out.
            CalculateReportCode();

            //质押券不为空时重新计算
            if (!string.IsNullOrEmpty(_inputParam.PledgeReportCode) && _inputParam.MarketNo > 0)
            {
                // Coupon state and first interest are refreshed before FirstNetPriceChange, which
                // rebuilds the full price from them.
                CalculatePayInterest();
                _firstInterest = BankCommonPresenter.GetAssureInterest(FindForm(),
                                    _inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.FirstSettleDate);
                CalculateFirstInterest();

                FirstNetPriceChange();
                CalculateTotalFee();

                if (FirstInterestChange != null)
                {
                    FirstInterestChange(this, _firstInterest);
                }
            }
            // Set last, so the expire picker's handler finds the entity already holding this date
            // and returns without recalculating the expire side.
            dptExpireSettleDate.Value = FormHelper.IntToDate(_inputParam.ExpireSettleDate);
        }

        private void cmbFirstSettleType_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Only the first character of the value is stored.
            _inputParam.FirstSettleType = cmbFirstSettleType.Value[0];
            //两期结算方式相同
            cmbExpireSettleType.ValueChanged -= cmbExpireSettleType_ValueChanged;
            // The other list's handler is detached while its index is set, so the two handlers
            // cannot call each other back and forth. '1' maps to index 0.
            _inputParam.ExpireSettleType = _inputParam.FirstSettleType;
            cmbExpireSettleType.SelectedIndex = _inputParam.ExpireSettleType == '1' ? 0 : 1;
            cmbExpireSettleType.ValueChanged += cmbExpireSettleType_ValueChanged;

            CalculateTotalFee();
        }

        private void dptExpireSettleDate_ValueChanged(object sender, EventArgs e)
        {
            // Acts only when the date differs from the entity, which is not the case when the
            // first-date handler set it.
            if (_inputParam.ExpireSettleDate != dptExpireSettleDate.Value.DateToInt())
            {
                _inputParam.ExpireSettleDate = dptExpireSettleDate.Value.DateToInt();

                CalculateReportCode();

                //质押券为空则返回
                if (string.IsNullOrEmpty(_inputParam.PledgeReportCode) || _inputParam.MarketNo == 0)
                    return;

                // Refreshes coupon state and expire interest, derives the expire full price from
                // the rate, then relinks the expire side and the rate.
                CalculatePayInterest();
                _expireInterest = BankCommonPresenter.GetAssureInterest(FindForm(),
                                        _inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.ExpireSettleDate);

                CalculateExpireInterest();
                RepoRateChange();
                ExpireFullPriceChange();
                CalculateTotalFee();
            }
        }

        private void nudFirstNetPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (nudFirstNetPrice.ToDouble() <= 0)
            {
                e.ErrorMessage = Resources.NetPriceZeroTip;
                e.Result = false;
            }
        }

        private void nudFirstFullPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A full price below the net price fails validation.
            if (nudFirstFullPrice.Value - nudFirstNetPrice.Value < 0)
            {
                e.ErrorMessage = Resources.FullPriceZero;
                e.Result = false;
            }
        }

        private void nudFirstSettleBalance_ValueChanged(object sender, EventArgs e)
        {
            // The fee depends on the first balance, so each change requests a new fee.
            _inputParam.FirstSettleBalance = nudFirstSettleBalance.ToDouble();
            CalculateTotalFee();
        }

        private void nudExpireNetPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (nudExpireNetPrice.ToDouble() <= 0)
            {
                e.ErrorMessage = Resources.NetPriceZeroTip;
                e.Result = false;
            }
        }

        private void nudExpireFullPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (nudExpireFullPrice.Value - nudExpireNetPrice.Value < 0)
            {
                e.ErrorMessage = Resources.FullPriceZero;
                e.Result = false;
            }
        }

        private void nudExpireSettleBalance_ValueChanged(object sender, EventArgs e)
        {
            // Only the entity is updated; no fee request follows.
            _inputParam.ExpireSettleBalance = nudExpireSettleBalance.ToDouble();
        }

        private void cmbExpireSettleType_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            _inputParam.ExpireSettleType = cmbExpireSettleType.Value[0];
            //两期结算方式相同
            cmbFirstSettleType.ValueChanged -= cmbFirstSettleType_ValueChanged;
            _inputParam.FirstSettleType = _inputParam.ExpireSettleType;
            cmbFirstSettleType.SelectedIndex = _inputParam.FirstSettleType == '1' ? 0 : 1;
            cmbFirstSettleType.ValueChanged += cmbFirstSettleType_ValueChanged;

            CalculateTotalFee();
        }

        #endregion

        private void btnSetting_Click(object sender, EventArgs e)
        {

            // Options are saved only when the dialog returns OK; the shared dialog instance is
            // disposed either way.
            if (OutRightRepoConfirmParamForm.Instance.ShowDialog(FindForm()) == DialogResult.OK)
            {
                _presenter.InsOptionSave(OutRightRepoTradeParam.Instance);
            }
            OutRightRepoConfirmParamForm.Instance.Dispose();

        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Asks the owner to close the panel; the panel's own Reset is not called here.
            if (DialogClosed != null)
            {
                DialogClosed(this);
            }
        }

        private void nudTotalFee_ValueChanged(object sender, EventArgs e)
        {
            // Stores the fee total, which EnableCheck adds to the first balance.
            _inputParam.TotalFee = nudTotalFee.ToDouble();
        }
        #region 操作备注
        private void txtOutDealNo_ValueChanged(object sender, EventArgs e)
        {
            // The deal number and remark are copied into the entity on each change.
            _inputParam.DealNo = txtOutDealNo.Value;
        }

        private void txtOutDealNo_HSValidating(object sender, HSValidatingEventArgs e)
        {
        }

        private void txtRemark_ValueChanged(object sender, EventArgs e)
        {
            _inputParam.Remark = txtRemark.Value;
        }
        #endregion


        #endregion

        #endregion

        public delegate void FundAssetCombiChangeEventHandler(object sender, FundAssetCombiChangeEventArgs args);

        public delegate void StockChangeEventHandler(object sender, StockChangeEventArgs args);

        /// <summary>
        /// The double is the per-unit first-period interest.
        /// </summary>
        public delegate void FirstInterestChangeHandler(object sender, double interest);

        /// <summary>
        /// Carries only the sender.
        /// </summary>
        public delegate void OutRightRepoDialogCloseHandler(object sender);


    }
}
