/*
 * Lets an operator act on an existing repo trade, either settling it early or rolling it over, and
 * submit that as a new order. LoadDoubleClickData maps the selected trade into a working entity
 * and a cloned reset copy, then SetControlValue fills the mostly disabled controls.
 * ControlValueChanged keeps the end date, occupied days, interest and amount due consistent as the
 * rate or dates change. On the order button, SetEntity copies the controls back into the working
 * entity, date rules are checked per entrust direction, and the presenter receives the entity. The
 * presenter answers through OrderResult, FailHandle or RecoverBtnOrder. A successful result saves
 * the opponent history and resets from the clone, and any result shows a dialog, notifies
 * CloseAfterFreshHandler subscribers and closes the form.
 */
namespace O.Menu.Trade.FixedIncome
{
    using HSUCF.Controls;
    using O.BizCommon.Cache;
    using O.BizCommon.EquityCache;
    using O.BizControl.BaseControl;
    using O.BizControl.Fixed;
    using O.BizControl.Print;
    using O.Common.GlobalContext;
    using O.Common.LogicService.DownLoadCache;
    using O.Common.Public;
    using O.Common.Skin;
    using O.EquityCommon;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using O.BizCommon.Communication.EquityCommunication;
    using O.BizControl.GridControls;
    using O.Common.Public.Model;
    using O.Menu.Trade.FixedIncome;
    using O.BizCommon.Communication.IntegrateCommunication;
    using O.Common.Public.OChineseAlsoFormator;
    using O.BizCommon.EquityCommunication;
    using O.Common.Communication;
    using O.Common.Public.OwOrderProtocol;
    using O.Common.Public.FlowController;
    using O.Common.Public.FlowParameter;
    using O.BizControl.StockList;
    using O.Menu.Group;
    using O.Common.Public.FlowParameter.ParameterStruct;
    using O.Common.Public.CommonVariable;

    /// <summary>
    /// 质押式回购 委托类
    /// </summary>
    public class FixedInsDelayOrder : FlatForm, IFixedInsDelayOrderView
    {
        /// <summary>
        /// This caps each recent seat and account history list at 8 entries.
        /// </summary>
        private const int OPPONENT_RECORD_MAX_COUNT = 8;

        private const string STOCK_TYPE_LIMITE = "3,4,5,6,24,25,31,62,64,74,56,95,12,16,17,36,65,101,102,103,104,105,106";

        /// <summary>
        /// Market filter string shared by the fund and asset boxes in InitControl and by the stock
        /// box in InitializeComponent.
        /// </summary>
        private const string MARKET_LIMITE = "1,2";
        private const string ENTDIRECTION_STOCK_TYPE_LIMITE = "109";

        /// <summary>
        /// Working entity: LoadDoubleClickData replaces it with the selected trade, SetEntity
        /// overwrites it from the controls before each order, and OrderResult reads it to build the
        /// result row.
        /// </summary>
        private FixedInsDelayOrderEntity localFixedInsDelayOrderEntity;
        /// <summary>
        /// Reset copy that ResetInsInfo reads back, so ResetInsInfo needs LoadDoubleClickData to
        /// have run first. Both btnReset_Click and a successful OrderResult call it.
        /// </summary>
        private FixedInsDelayOrderEntity localFixedInsDelayOrderEntityCZ;
        /// <summary>
        /// Presenter that receives the order, the option save and the opponent history save, and
        /// reports back through the IFixedInsDelayOrderView members further down. It is never
        /// created in design mode.
        /// </summary>
        private IFixedInsDelayOrderPresenter localpre;

        private RepoInsTyle repoinstyle;

        public RepoInsTyle _RepoInsTyle
        {
            get { return repoinstyle; }
            set { repoinstyle = value; }
        }

        #region 初始化
        /// <summary>
        /// FixedInsDelayOrder构造
        /// </summary>
        public FixedInsDelayOrder()
        {
            // The controls are built before the presenter and the Init methods run, because
            // InitControl and InitOpponentRecord set properties on them.
            InitializeComponent();


            // 设计模式下不创建presenter
            if (FormHelper.IsDesignMode()) return;

            // 初始化presenter
            localpre = new FixedInsDelayOrderPresenter(this);

            // This is a placeholder until LoadDoubleClickData replaces it with the selected trade.
            // Until then, localFixedInsDelayOrderEntityCZ stays null.
            localFixedInsDelayOrderEntity = new FixedInsDelayOrderEntity();

            // 初始化
            InitControl();

            // 初始化对手方记录
            InitOpponentRecord();

        }

        protected override void OnLoad(EventArgs e)
        {
            // The base call raises Load first. The entity used below is the constructor's blank
            // one unless LoadDoubleClickData ran before the form was shown.
            base.OnLoad(e);

            // The rival number and contact are set again once the form has loaded, as the existing
            // comment explains. An empty opponent number is passed as 0.
            if (localFixedInsDelayOrderEntity != null)
            {
                // 此处这么写，主要是为了联系人加载有BUG
                this.txtOpponentNo.SetTradeRivalNo(int.Parse(localFixedInsDelayOrderEntity.OpponentNo == "" ? "0" : localFixedInsDelayOrderEntity.OpponentNo),localFixedInsDelayOrderEntity.ContactId);
                this.txtOpponentNo.EnableControl();
            }
            
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitControl()
        {
            // 初始化基金下拉框
            cmbFund.MarketLimit = MARKET_LIMITE;
            // RefreshData reloads the fund list under the market filter just set. The asset box
            // gets only the filter here, and cmbFund_ValueChanged reloads it once a fund is
            // chosen.
            cmbFund.RefreshData();

            // 初始化组合下拉框
            cmbAsset.MarketLimit = MARKET_LIMITE;

            //  初始化委托方向下拉列表
            cmbEntDirection.Includes = ((int)EntrustDirectionEnum.正回购待购回
                + "," + (int)EntrustDirectionEnum.逆回购待返售 + "," + (int)EntrustDirectionEnum.正回购续押
                + "," + (int)EntrustDirectionEnum.逆回购续押);
            // Includes is a comma-joined list of the four entrust direction enum values, applied
            // by RefreshData. ResetInsInfo and SetControlValue later narrow it to the loaded
            // trade's single direction.
            cmbEntDirection.RefreshData();

            // 初始化首次付款日期
            oLabDpFirst.Value = FormHelper.IntToDate(GContext.Get<IAppSession>().BizDate.ShBizDate);

            // 初始化到期付款日期和原回购日期
            olabDpEndDay.Value = olabDpOldDay.Value = oLabDpFirst.Value;
            
        }

        /// <summary>
        /// 初始化对手方录入的记录
        /// </summary>
        private void InitOpponentRecord()
        {
            // 清除combobox指定
            txtOpponentSeat1.Clear();
            // The boxes are cleared before their history lists are bound.
            txtRivalTradercode.Clear();

            // 绑定对手方席位和托管帐户历史记录
            txtOpponentSeat1.DataSource = RepoOpponentRecordEntity.Instance.OpponentSeatList;
            // Both boxes are bound to lists on the RepoOpponentRecordEntity singleton.
            // saveOpponentRecord updates the same two lists after a successful order.
            txtRivalTradercode.DataSource = RepoOpponentRecordEntity.Instance.OpponentNoList;
            
        }

        #endregion

        #region 事件

        #region 控件事件

        /// <summary>
        /// 监听扩展事件，一旦值CHANGED事件触发发生就会触发
        /// </summary>
        /// <param name="controlChangedType"></param>
        private void ControlValueChanged(string controlChangedType)
        {
            // 加强验证了净价变动控制
            if (controlChangedType == "nudNetPrice")
            {
                // A negative rate returns before the interest is recomputed, so the interest and
                // amount due keep their previous values.
                if (nudNetPrice.Value < 0)
                {
                    return;
                }
            }
            // 到期付款
            else if (controlChangedType == "dtpEndDay")
            {
                // The end date minus the first payment date gives the occupied days. An end date
                // before the first payment date counts as 0 days rather than a negative number, so
                // the interest can never be negative.
                TimeSpan span = olabDpEndDay.Value - oLabDpFirst.Value;
                if (span.Days < 0)
                {
                    // 占款天数
                    olabNdOccupiedDays.Value = 0;
                }
                else
                {
                    // 占款天数
                    olabNdOccupiedDays.Value = span.Days;
                }
            }
            else if (controlChangedType == "numOccupiedDays")
            {
                // Editing the occupied days moves the end date to match. A negative entry leaves
                // both the end date and the interest untouched.
                int temp = Convert.ToInt32(olabNdOccupiedDays.Value);
                // Convert.ToInt32 rounds a fractional decimal to the nearest integer, with ties
                // going to even, before the sign check.
                if (temp < 0)
                {
                    return;
                }
                else
                {
                    // Setting the end date raises olabDpEndDay_ValueChanged. That re-enters this
                    // method with "dtpEndDay", so the days are recomputed from the new date before
                    // the outer call finishes the interest.
                    olabDpEndDay.Value = oLabDpFirst.Value.AddDays(Convert.ToDouble(olabNdOccupiedDays.Value));
                }
            }

            // 总利息
            decimal x = Math.Round(labDownPay.Value * ((nudNetPrice.Value / 100)) * olabNdOccupiedDays.Value / 365, 2);

            // Interest is simple interest on the down payment, with the rate taken as a percentage
            // over a 365-day year and rounded to 2 places. For example, 1,000,000 at a rate of 2.5
            // for 7 days gives 1,000,000 × 0.025 × 7 / 365 = 479.452…, shown as 479.45. The amount
            // due is then 1,000,479.45. It is recomputed on every branch that does not return
            // early.
            nudTotalPrice.Value = x;
            // Setting the amount due raises olabNdAmountDue_ValueChanged, which rewrites the
            // uppercase amount caption under it.
            olabNdAmountDue.Value = nudTotalPrice.Value + labDownPay.Value;
        }

        private void cmbFund_LockedChanged(object sender, EventArgs e)
        {
            // 加锁
            if (cmbFund.IsLocked == false)
            {
                // Only unlocking the fund propagates to the asset box. Locking the fund leaves the
                // asset lock as it was.
                cmbAsset.IsLocked = cmbFund.IsLocked;
            }
        }

        private void cmbFund_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Convert.ToInt32 of a null string gives 0, which skips the asset reload below.
            localFixedInsDelayOrderEntity.FundId = Convert.ToInt32(this.cmbFund.Value);
            // Assets are reloaded only for a positive fund id. An empty or zero fund leaves the
            // asset list as it was.
            if (localFixedInsDelayOrderEntity.FundId > 0)
            {
                // The asset box is filtered by the chosen fund before RefreshData reloads it.
                // cmbAsset_ValueChanged then copies the new asset and combination ids.
                cmbAsset.FundID = localFixedInsDelayOrderEntity.FundId.ToString();
                this.cmbAsset.RefreshData();
            }
        }

        private void cmbAsset_LockedChanged(object sender, EventArgs e)
        {
            // 加锁
            if (cmbAsset.IsLocked)
            {
                // Only locking the asset propagates to the fund box, the mirror of
                // cmbFund_LockedChanged.
                cmbFund.IsLocked = cmbAsset.IsLocked;
            }

        }

        private void cmbAsset_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Keeps the asset and combination ids in step with the box. SetEntity reads both again
            // before an order.
            localFixedInsDelayOrderEntity.AssetId = cmbAsset.AssetId;
            localFixedInsDelayOrderEntity.Combid = cmbAsset.ComboId;
        }

        private void cmbEntDirection_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.cmbEntDirection.Value))
            {
                // An empty direction falls back to 0, which takes the default branch and gives the
                // neutral colour.
                this.SetPriceAmountColor(Convert.ToInt32(this.cmbEntDirection.Value));
            }
            else
            {
                SetPriceAmountColor(0);
            }
        }

        private void labDownPay_ValueChanged(object sender, EventArgs e)
        {
            // 首次付款转换为中文大写
            lblInsBalanceRepo.Text = ChineseNumberHelper.DisplayValue(labDownPay.Value, DisplayType.Money, "元");
        }

        private void olabNdAmountDue_ValueChanged(object sender, EventArgs e)
        {
            // 应付款项转换为中文大写
            olabAmountDue.Text = ChineseNumberHelper.DisplayValue(olabNdAmountDue.Value, DisplayType.Money, "元");
        }

        private void olabDpEndDay_ValueChanged(object sender, EventArgs e)
        {
            // This handler and olabDpEndDay_Leave both recompute, so changing the date and then
            // leaving the picker runs the same calculation twice with the same result.
            this.ControlValueChanged("dtpEndDay");
        }

        /// <summary>
        /// 切换委托方向时修改首次付款等控件颜色
        /// </summary>
        /// <param name="cmbEntDirection"></param>
        private void SetPriceAmountColor(int cmbEntDirection)
        {
            // The argument is an entrust direction enum value. The two 正回购 directions take the buy
            // style, the two 逆回购 directions take the sale style, and 0 or any other value takes
            // the normal style.
            switch (cmbEntDirection)
            {
                case (int)EntrustDirectionEnum.正回购待购回:
                case (int)EntrustDirectionEnum.正回购续押:
                    //买色
                    labDownPay.SaleStype = SaleStyle.Buy;
                    nudNetPrice.SaleStype = SaleStyle.Buy;
                    nudTotalPrice.SaleStype = SaleStyle.Buy;
                    nudYield.SaleStype = SaleStyle.Buy;
                    olabNdAmountDue.SaleStype = SaleStyle.Buy;
                    break;
                case (int)EntrustDirectionEnum.逆回购待返售:
                case (int)EntrustDirectionEnum.逆回购续押:
                    //卖色
                    labDownPay.SaleStype = SaleStyle.Sale;
                    nudNetPrice.SaleStype = SaleStyle.Sale;
                    nudTotalPrice.SaleStype = SaleStyle.Sale;
                    nudYield.SaleStype = SaleStyle.Sale;
                    olabNdAmountDue.SaleStype = SaleStyle.Sale;
                    break;
                default:
                    //原始颜色
                    labDownPay.SaleStype = SaleStyle.Normal;
                    nudNetPrice.SaleStype = SaleStyle.Normal;
                    nudTotalPrice.SaleStype = SaleStyle.Normal;
                    nudYield.SaleStype = SaleStyle.Normal;
                    olabNdAmountDue.SaleStype = SaleStyle.Normal;
                    break;
            }

            // The whole form is repainted so all five controls show the new colour at once.
            this.Refresh();
        }

        /// <summary>
        /// The rate is recomputed both on ValueChanged and on Leave, so the interest follows typing
        /// and is settled again when focus moves away.
        /// </summary>
        private void nudNetPrice_Leave(object sender, EventArgs e)
        {
            this.ControlValueChanged("nudNetPrice");
        }

        private void nudNetPrice_ValueChanged_1(object sender, EventArgs e)
        {
            this.ControlValueChanged("nudNetPrice");
        }
        
        private void olabDpEndDay_Leave(object sender, EventArgs e)
        {
            this.ControlValueChanged("dtpEndDay");
        }

        private void olabNdOccupiedDays_Leave(object sender, EventArgs e)
        {
            // The occupied-days box has only a Leave handler, so a typed value changes the end
            // date and the interest only after focus leaves it.
            this.ControlValueChanged("numOccupiedDays");
        }

        #endregion

        #region 验证相关
        private void cmbFund_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Validation fails only when no fund value is set, and the message is built from the
            // box's own label text.
            if (string.IsNullOrEmpty(cmbFund.Value))
            {
                e.Result = false;
                e.ErrorMessage = cmbFund.LabelText + "不能为空";
            }
        }

        private void cmbAsset_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(cmbAsset.Value))
            {
                e.Result = false;
                // The label chosen matches what cmbAsset.Value holds: the combination id when
                // combination units are enabled for the operator, otherwise the asset id.
                if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
                {
                    e.ErrorMessage = cmbAsset.ComboLabelText + "不能为空";
                }
                else
                {
                    e.ErrorMessage = cmbAsset.AssetLabelText + "不能为空";
                }
            }
        }

        private void cmbStock_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // The check is on the selected stock cache entry, which ResetInsInfo and
            // SetControlValue set from the pledged-bond lookup.
            if (cmbStock.SelectedStockCache == null)
            {
                e.Result = false;
                e.ErrorMessage = cmbStock.CaptionCode + "不能为空";
            }
        }

        private void nudNetPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A zero or negative rate fails validation. The same rule applies to nudYield below.
            if (nudNetPrice.ToDouble() <= 0)
            {
                e.Result = false;
                e.ErrorMessage = nudNetPrice.LabelText + "不符合格式";
            }
        }

        private void nudYield_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (nudYield.ToDouble() <= 0)
            {
                e.Result = false;
                e.ErrorMessage = nudYield.LabelText + "不符合格式";
            }
        }

        private void txtOpponentNo_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // This returns after the first failure so that only one error message is reported.
            if (txtOpponentNo.TradeRivalNo == 0)
            {
                e.Result = false;
                e.ErrorMessage = "对手方编号不符合格式";
                return;
            }
            // This is reached only with a nonzero rival number, so a rival without a contact fails
            // here with its own message.
            if (txtOpponentNo.LinkManNo==0)
            {
                e.Result = false;
                e.ErrorMessage = "联系人不符合格式";
            }
        }

        private void txtRivalTradercode_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Whitespace-only text counts as empty here, a stricter test than the IsNullOrEmpty
            // checks used for the fund and asset boxes.
            if (string.IsNullOrWhiteSpace(txtRivalTradercode.Value))
            {
                e.Result = false;
                e.ErrorMessage = "交易对手托管帐户不能为空";
            }
        }

        private void txtDealNo_HSValidating(object sender, HSValidatingEventArgs e)
        {

        }
        #endregion

        #region 按钮

        private void btnOrder_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the order is pending so it cannot be submitted
            // twice. Every early return below re-enables it, as do OrderResult, FailHandle and
            // RecoverBtnOrder.
            btnOrder.Enabled = false;

            // 填充实体
            this.SetEntity();

            //待购回交易
            if (localFixedInsDelayOrderEntity.EntrustDirection == (int)EntrustDirectionEnum.正回购待购回 || localFixedInsDelayOrderEntity.EntrustDirection == (int)EntrustDirectionEnum.逆回购待返售)
            {
                //原购回日须晚于交易日
                if (localFixedInsDelayOrderEntity.OldPayMentDate <= GContext.Get<IAppSession>().BizDate.ShBizDate)
                {
                    // The dates are integers compared numerically, so an original repurchase date
                    // equal to the business date also fails.
                    OMsgBoxUtility.ShowTips(this.FindForm(), "待购回原付款日础应晚于交易日期，请确认。", true);
                    btnOrder.Enabled = true;
                    return;
                }
                //到期付款时间须晚于首次付款时间
                if (localFixedInsDelayOrderEntity.PaymentDate <= localFixedInsDelayOrderEntity.DownPayMentDate)
                {
                    // For the two 待购回/待返售 directions, the new end date must fall strictly after
                    // the first payment date and strictly before the original repurchase date.
                    OMsgBoxUtility.ShowTips(this.FindForm(), "本次购回交易的起始日期应先于其到期回购日期，请确认。", true);
                    btnOrder.Enabled = true;
                    return;
                }
                //到期付款时间须早于原购回日
                if (localFixedInsDelayOrderEntity.PaymentDate >= localFixedInsDelayOrderEntity.OldPayMentDate)
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "到期购回日期不能晚于原交易到期回购日期，请确认。", true);
                    btnOrder.Enabled = true;
                    return;
                }
            }
            //续押
            if (localFixedInsDelayOrderEntity.EntrustDirection == (int)EntrustDirectionEnum.正回购续押 || localFixedInsDelayOrderEntity.EntrustDirection == (int)EntrustDirectionEnum.逆回购续押)
            {
                //到期付款时间须晚于原购回日
                if (localFixedInsDelayOrderEntity.PaymentDate <= localFixedInsDelayOrderEntity.OldPayMentDate)
                {
                    // For the two 续押 directions, the only rule is that the new end date is
                    // strictly after the original one. The business-date and first-payment checks
                    // above are not applied.
                    OMsgBoxUtility.ShowTips(this.FindForm(), "续押交易的到期回购日期晚于原交易到期回购日期，请确认。", true);
                    btnOrder.Enabled = true;
                    return;
                }
            }

            // 购回、续押委托
            localpre.Order(localFixedInsDelayOrderEntity);
        }

        /// <summary>
        /// Restores every field from the reset copy made in LoadDoubleClickData, discarding the
        /// operator's edits.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // 重置
            ResetInsInfo();
        }

        #endregion
        #endregion

        #region 业务方法

        /// <summary>
        /// 设置实体相关
        /// </summary>
        private void SetEntity()
        {
            // The seat and account boxes use the Simple combo style, so text the operator typed is
            // copied into Value before it is read below.
            txtOpponentSeat1.Value = txtOpponentSeat1.Text;
            txtRivalTradercode.Value = txtRivalTradercode.Text;

            localFixedInsDelayOrderEntity.FundId = Convert.ToInt32(cmbFund.Value);
            localFixedInsDelayOrderEntity.AssetId = Convert.ToInt32(cmbAsset.AssetId);
            localFixedInsDelayOrderEntity.Combid = Convert.ToInt32(cmbAsset.ComboId);
            localFixedInsDelayOrderEntity.StockCode = cmbStock.StockCode;
            localFixedInsDelayOrderEntity.StockName = cmbStock.StockName;
            // The direction read here decides which of the date rule groups btnOrder_Click applies
            // next.
            localFixedInsDelayOrderEntity.EntrustDirection = Convert.ToInt32(cmbEntDirection.Value);
            localFixedInsDelayOrderEntity.DownPayment = Convert.ToDouble(labDownPay.Value);
            localFixedInsDelayOrderEntity.RepoRate = Convert.ToDouble(nudNetPrice.Value);
            localFixedInsDelayOrderEntity.RepoInterest = Convert.ToDouble(nudTotalPrice.Value);
            localFixedInsDelayOrderEntity.PledgeNum = Convert.ToDouble(nudYield.Value);
            // Dates are stored as integers through DateIntegerValue. ResetInsInfo and
            // SetControlValue convert them back with FormHelper.IntToDate and treat 0 as unset.
            localFixedInsDelayOrderEntity.DownPayMentDate = oLabDpFirst.DateIntegerValue;
            localFixedInsDelayOrderEntity.OldPayMentDate = olabDpOldDay.DateIntegerValue;
            // The original occupied days come from a disabled box, so this is the value
            // LoadDoubleClickData computed and SetControlValue displayed.
            localFixedInsDelayOrderEntity.OldOccupiedDays = Convert.ToInt32(olabNdOccupyDays.Value);
            localFixedInsDelayOrderEntity.PaymentDate = olabDpEndDay.DateIntegerValue;
            // Actual occupied days as last set by ControlValueChanged, either typed or derived
            // from the end date.
            localFixedInsDelayOrderEntity.OccupiedDays = Convert.ToInt32(olabNdOccupiedDays.Value);
            localFixedInsDelayOrderEntity.AmountDue = Convert.ToDouble(olabNdAmountDue.Value);
            // OpponentNo is stored as a string. The loaders turn "" back into 0, and int.Parse
            // would throw on any other non-numeric text.
            localFixedInsDelayOrderEntity.OpponentNo = txtOpponentNo.TradeRivalNo.ToString();
            localFixedInsDelayOrderEntity.RivalTradercode = txtRivalTradercode.Value;
            localFixedInsDelayOrderEntity.OpponentSeat = txtOpponentSeat1.Value.ToString();
            localFixedInsDelayOrderEntity.EngagedNo = olabelEngagedNo.Value.ToString();
            localFixedInsDelayOrderEntity.DealNo = txtDealNo.Value.ToString();
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void ResetInsInfo()
        {
            // 基金
            cmbFund.Value = localFixedInsDelayOrderEntityCZ.FundId.ToString();

            // 启动组合单元时 切换资产单元
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                // With combination units on, cmbAsset.Value is given the combination id; otherwise
                // it is given the asset id.
                cmbAsset.Value = localFixedInsDelayOrderEntityCZ.Combid.ToString();
            }
            else
            {
                cmbAsset.Value = localFixedInsDelayOrderEntityCZ.AssetId.ToString();
            }

            // 证券
            IInsPledgedBondCache entity = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().InsPledgedBond.Find(i => i.InsId == localFixedInsDelayOrderEntity.InsId && i.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            // The pledged-bond cache is searched by InsId and the operator's company. The stock is
            // then looked up by that entry's report code and market, so a matching entry must
            // exist in the cache.
            cmbStock.SelectedStockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(entity.ReportCode, entity.MarketNo);

            // 委托方向
            cmbEntDirection.Includes = localFixedInsDelayOrderEntityCZ.EntrustDirection.ToString();
            // Includes is narrowed to the single stored direction before RefreshData, so the box
            // offers only that direction.
            cmbEntDirection.RefreshData();

            // 首次付款
            labDownPay.Value = Convert.ToDecimal(localFixedInsDelayOrderEntityCZ.DownPayment);

            // 净价
            nudNetPrice.Value = Convert.ToDecimal(localFixedInsDelayOrderEntityCZ.RepoRate);

            // 总利息
            nudTotalPrice.Value = Convert.ToDecimal(localFixedInsDelayOrderEntityCZ.RepoInterest);

            // 折算标准券(股)数量
            nudYield.Value = Convert.ToDecimal(localFixedInsDelayOrderEntityCZ.PledgeNum);

            // 首次付款日
            if (localFixedInsDelayOrderEntityCZ.DownPayMentDate != 0)
            {
                // A stored date of 0 is treated as unset and leaves the picker at its current
                // value. The same rule applies to the two dates below.
                oLabDpFirst.Value = FormHelper.IntToDate(localFixedInsDelayOrderEntityCZ.DownPayMentDate);
            }

            // 原玩购日期
            if (localFixedInsDelayOrderEntityCZ.OldPayMentDate != 0)
            {
                olabDpOldDay.Value = FormHelper.IntToDate(localFixedInsDelayOrderEntityCZ.OldPayMentDate);
            }

            // 原占款天数
            olabNdOccupyDays.Value = Convert.ToDecimal(localFixedInsDelayOrderEntityCZ.OldOccupiedDays);

            // 到期购回结算日
            if (localFixedInsDelayOrderEntityCZ.PaymentDate != 0)
            {
                olabDpEndDay.Value = FormHelper.IntToDate(localFixedInsDelayOrderEntityCZ.PaymentDate);
            }

            // 实际占款天数
            olabNdOccupiedDays.Value = Convert.ToDecimal(localFixedInsDelayOrderEntityCZ.OccupiedDays);

            //对手方历史操作成功后，则将对应对手方历史值传回界面
            if (string.IsNullOrEmpty(localFixedInsDelayOrderEntity.OpponentSeat))
            {
                // With no recorded seat the box stays editable for typing. A recorded seat is
                // shown and the box is locked.
                txtOpponentSeat1.Enabled = true;
            }
            else
            {
                txtOpponentSeat1.Enabled = false;
                txtOpponentSeat1.Value = localFixedInsDelayOrderEntity.OpponentSeat;
            }

            // The engaged number is editable and filled only for market 2. For any other market it
            // is cleared and disabled.
            if (localFixedInsDelayOrderEntity.MarketNo == 2)
            {
                olabelEngagedNo.Enabled = true;
                olabelEngagedNo.Value = localFixedInsDelayOrderEntity.EngagedNo;
            }
            else
            {
                olabelEngagedNo.Enabled = false;
                olabelEngagedNo.Clear();
            }

            //对手方编号
            this.txtOpponentNo.SetTradeRivalNo(int.Parse(localFixedInsDelayOrderEntity.OpponentNo == "" ? "0" : localFixedInsDelayOrderEntity.OpponentNo), localFixedInsDelayOrderEntity.ContactId);
        }

        // 回购参数设置
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // The using block disposes the settings dialog. Options are saved only when it closes
            // with OK.
            using (RepoDelayTradeParamForm param = new RepoDelayTradeParamForm())
            {
                if (param.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    // InsOptionSave is given the shared options object the dialog edited.
                    // InsOptionLoad reads NextFocus from the same object.
                    localpre.InsOptionSave(RepoDelayTradeParams.Intance);
                }
            }
        }

        public void InsOptionLoad()
        {
            // InsOptionLoad may be called from a non-UI thread. It does nothing once the form is
            // disposing, and otherwise marshals itself onto the UI thread before changing tab
            // stops.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                // After Invoke runs the method on the UI thread, this call returns so the body
                // does not run twice.
                this.Invoke(new Action(InsOptionLoad));
                return;
            }

            // A NextFocus of "1" makes the order button the tab stop. Any other value makes the
            // reset button the tab stop instead.
            if (RepoDelayTradeParams.Intance.NextFocus == "1")
            {
                this.btnOrder.TabStop = true;
                this.btnReset.TabStop = false;
            }
            else
            {
                this.btnReset.TabStop = true;
                this.btnOrder.TabStop = false;
            }
        }

        #endregion

        #region IView 成员
        /// <summary>
        /// 交易失败
        /// </summary>
        /// <param name="ex"></param>
        void IFixedInsDelayOrderView.FailHandle(Exception ex)
        {
            // BeginInvoke queues the handler on the UI thread without blocking the caller.
            this.BeginInvoke(new Action<Exception>(InnerFailHandle), ex);
        }
        /// <summary>
        /// Runs on the UI thread through the BeginInvoke in FailHandle. It re-enables the order
        /// button before showing the exception, so a retry is possible afterwards.
        /// </summary>
        private void InnerFailHandle(Exception ex)
        {
            // 委托异常
            btnOrder.Enabled = true;
            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        /// <summary>
        /// 交易失败后 恢复确定按钮 可点击状态
        /// </summary>
        void IFixedInsDelayOrderView.RecoverBtnOrder()
        {
            // Only re-enables the order button and shows no message, unlike InnerFailHandle.
            this.btnOrder.Enabled = true;
        }

        /// <summary>
        /// 交易完成
        /// </summary>
        public void OrderResult(OrderDetailOut args)
        {
            // The result may come from a non-UI thread, so the call is re-entered synchronously on
            // the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<OrderDetailOut>(OrderResult), args);
                return;
            }

            // 购回结果
            RepoTradeResultForm repoTradeResultForm = new RepoTradeResultForm()
            {
                AssetId = localFixedInsDelayOrderEntity.AssetId,
                ComboId = localFixedInsDelayOrderEntity.Combid,
                FundId = localFixedInsDelayOrderEntity.FundId,
                InsId = localFixedInsDelayOrderEntity.InsId,
                DetailSequnce = args.InsId,
                MarketNo = localFixedInsDelayOrderEntity.MarketNo,
                ReportCode = localFixedInsDelayOrderEntity.StockCode,
                StockName = localFixedInsDelayOrderEntity.StockName,
                Value = (double)NumberHelper.StockNumberFormat(localFixedInsDelayOrderEntity.DownPayment/100, StockNumberMode.Display,1),
                Price = localFixedInsDelayOrderEntity.RepoRate,
                EntrustDirection = localFixedInsDelayOrderEntity.EntrustDirection,
                ErrorNo = args.ErrorNo,
                ErrorInfo = args.ErrorInfo
            };

            // The button is re-enabled before the result branch, whether the order succeeded or
            // failed.
            this.btnOrder.Enabled = true;

            // 正确返回
            if (args.ErrorNo == 0)
            {
                //委托成功保存对方经办人
                this.saveOpponentRecord();
                
                // 重置
                ResetInsInfo();
            }
            else
            {
                // 将输入框 焦点 设位第一个输入框
                SetFailFocus();
            }

            // ShowCustomInfo takes a list of result rows, so the single row is wrapped in a
            // one-item list.
            List<RepoTradeResultForm> tmEntity = new List<RepoTradeResultForm>() { repoTradeResultForm };
            // The result dialog is shown before the parent refresh callback runs and before this
            // form closes, on success and on failure alike.
            O.EquityCommon.ResultForm.ShowCustomInfo<RepoTradeResultForm>(this.FindForm(), tmEntity, "委托失败，原因：", true, "确定", "取消");

            // Subscribers are notified before Close so they can refresh the parent grid.
            if (closeAfterFresh != null)
            {
                closeAfterFresh();
            }
            this.Close();
        }

        private void SetFailFocus()
        {
            // Focus goes to the rate box only when it is not read-only.
            if (!nudNetPrice.ReadOnly)
            {
                this.nudNetPrice.Focus();
            }
        }

        /// <summary>
        /// Both history lists are updated before the presenter receives the whole singleton, so the
        /// record it gets holds both new entries.
        /// </summary>
        private void saveOpponentRecord()
        {
            //成功后保存对方经办人记录
            this.DealWithList(RepoOpponentRecordEntity.Instance.OpponentSeatList, this.txtOpponentSeat1.Value);
            this.DealWithList(RepoOpponentRecordEntity.Instance.OpponentNoList, this.txtRivalTradercode.Value);
            this.localpre.OpponentRecordSave(RepoOpponentRecordEntity.Instance);
        }

        // 对给定的列表进行处理
        private void DealWithList(List<string> args, string value)
        {
            // Blank or whitespace values leave the history unchanged. The list is stored newest
            // first. It is reversed so the newest entry can be appended, then reversed back. For
            // example, [B, A, C] with value A becomes [C, A, B], then [C, B, A], then [A, B, C]
            // after reversing back. Re-entering an existing value moves it to the front and never
            // duplicates it.
            if (!string.IsNullOrWhiteSpace(value))
            {
                args.Reverse();

                //下面的算法优方向最前面的插入(是实际输入值)
                if (!args.Contains(value))//历史列表不包含
                {
                    args.Add(value);
                }
                else //如果包含，则从原位置删除，将该项添加到末尾
                {
                    args.Remove(value);
                    args.Add(value);
                }

                // At most one item is added per call, so removing one from index 0 is enough to
                // keep the cap. While the list is reversed, index 0 is the oldest entry, so that
                // is the one dropped.
                if (args.Count > OPPONENT_RECORD_MAX_COUNT)
                {
                    args.RemoveAt(0);
                }
                args.Reverse();
            }
        }

        /// <summary>
        /// Pushes the working entity into every control. Unlike ResetInsInfo, it reads only the
        /// working entity, also fills the rival account box, and ends with a forced recomputation.
        /// </summary>
        private void SetControlValue()
        {
            // 基金
            cmbFund.Value = localFixedInsDelayOrderEntity.FundId.ToString();

            // 启动组合单元时 切换资产单元
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                cmbAsset.Value = localFixedInsDelayOrderEntity.Combid.ToString();
            }
            else
            {
                cmbAsset.Value = localFixedInsDelayOrderEntity.AssetId.ToString();
            }

            // 证券
            IInsPledgedBondCache entity = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().InsPledgedBond.Find(i => i.InsId == localFixedInsDelayOrderEntity.InsId && i.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            cmbStock.SelectedStockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(entity.ReportCode, entity.MarketNo);

            // 委托方向
            cmbEntDirection.Includes = localFixedInsDelayOrderEntity.EntrustDirection.ToString();
            // Includes is narrowed to the loaded direction, as in ResetInsInfo.
            cmbEntDirection.RefreshData();

            // 首次付款
            labDownPay.Value = Convert.ToDecimal(localFixedInsDelayOrderEntity.DownPayment);

            // 净价
            nudNetPrice.Value = Convert.ToDecimal(localFixedInsDelayOrderEntity.RepoRate);

            // 总利息
            nudTotalPrice.Value = Convert.ToDecimal(localFixedInsDelayOrderEntity.RepoInterest);

            // 折算标准券(股)数量
            nudYield.Value = Convert.ToDecimal(localFixedInsDelayOrderEntity.PledgeNum);

            // 首次付款日
            if (localFixedInsDelayOrderEntity.DownPayMentDate != 0)
            {
                // A stored 0 leaves the picker at the value InitControl gave it, which is the
                // business date.
                oLabDpFirst.Value = FormHelper.IntToDate(localFixedInsDelayOrderEntity.DownPayMentDate);
            }

            // 原玩购日期
            if (localFixedInsDelayOrderEntity.OldPayMentDate != 0)
            {
                olabDpOldDay.Value = FormHelper.IntToDate(localFixedInsDelayOrderEntity.OldPayMentDate);
            }

            // 原占款天数
            olabNdOccupyDays.Value = Convert.ToDecimal(localFixedInsDelayOrderEntity.OldOccupiedDays);

            // 到期购回结算日
            if (localFixedInsDelayOrderEntity.PaymentDate != 0)
            {
                olabDpEndDay.Value = FormHelper.IntToDate(localFixedInsDelayOrderEntity.PaymentDate);
            }

            // 实际占款天数
            olabNdOccupiedDays.Value = Convert.ToDecimal(localFixedInsDelayOrderEntity.OccupiedDays);

            //对手方历史操作成功后，则将对应对手方历史值传回界面
            if (string.IsNullOrEmpty(localFixedInsDelayOrderEntity.OpponentSeat))
            {
                txtOpponentSeat1.Enabled = true;
            }
            else
            {
                txtOpponentSeat1.Enabled = false;
                txtOpponentSeat1.Value = localFixedInsDelayOrderEntity.OpponentSeat;
            }
            // An empty account leaves the box editable and cleared. A stored account is shown and
            // the box is locked, the same pattern as the seat box above.
            if (string.IsNullOrWhiteSpace(localFixedInsDelayOrderEntity.RivalTradercode))
            {
                txtRivalTradercode.Enabled = true;
                txtRivalTradercode.Clear();
            }
            else
            {
                txtRivalTradercode.Enabled = false;
                txtRivalTradercode.Value = localFixedInsDelayOrderEntity.RivalTradercode;
            }

            // Same rule as in ResetInsInfo: the engaged number is editable and filled only for
            // market 2.
            if (localFixedInsDelayOrderEntity.MarketNo == 2)
            {
                olabelEngagedNo.Enabled = true;
                olabelEngagedNo.Value = localFixedInsDelayOrderEntity.EngagedNo;
            }
            else
            {
                olabelEngagedNo.Enabled = false;
                olabelEngagedNo.Clear();
            }

            //对手方编号
            this.txtOpponentNo.SetTradeRivalNo(int.Parse(localFixedInsDelayOrderEntity.OpponentNo == "" ? "0" : localFixedInsDelayOrderEntity.OpponentNo), localFixedInsDelayOrderEntity.ContactId);
            // Loading the values does not by itself recompute the occupied days and interest for
            // the loaded end date, so the recomputation is forced here.
            this.ControlValueChanged("dtpEndDay");
        }

        #endregion

        #region 外部重载

        /// <summary>
        /// Entry point for a selected trade. It builds a fresh working entity from the event args,
        /// derives the original occupied days, keeps a clone for reset and fills the controls.
        /// </summary>
        public void LoadDoubleClickData(OrderFormEventArgs entity)
        {
            // Several names change in the mapping: TransactionBalance becomes DownPayment,
            // ImpawnAmount becomes PledgeNum, ActualHoldingDays becomes OccupiedDays, DueBalance
            // becomes AmountDue and ConversionRatio becomes MortgageRatio. HgSerialNo always
            // starts at 0.
            FixedInsDelayOrderEntity tempEntity = new FixedInsDelayOrderEntity()
            {
                FundId = entity.FundId,
                AssetId = entity.AssetId,
                Combid = entity.CombiId,
                StockCode = entity.StockCode,
                StockName = entity.StockName,
                MarketNo = entity.MarketNo,
                EntrustDirection = entity.EntrustDirectID,
                 DownPayment = entity.TransactionBalance,
                 RepoRate = entity.RepoRate,
                 RepoInterest = entity.RepoInterest,
                 PledgeNum = entity.ImpawnAmount,
                 DownPayMentDate = entity.DownPayMentDate,
                 OldPayMentDate = entity.OldPayMentDate,
                 PaymentDate = entity.PaymentDate,
                 OccupiedDays = entity.ActualHoldingDays,
                 AmountDue = entity.DueBalance,
                 RivalTradercode = entity.RivalTradercode,
                 OpponentNo = entity.TradeRivalNo.ToString(),
                 OpponentSeat = entity.RivalSeat,
                 ContactId = entity.ContactId,
                 HgDays = entity.OldOccupiedDays,
                 EngagedNo = entity.EngagedNo,
                 InsId = entity.InsId,
                 InsStockId = entity.InsStockId,
                 HgSerialNo = 0,
                 MortgageRatio = entity.ConversionRatio
            };

            //回购原始占款天数
            TimeSpan span = FormHelper.IntToDate(tempEntity.OldPayMentDate) - FormHelper.IntToDate(tempEntity.DownPayMentDate);
            // Original occupied days are the days between the first payment date and the original
            // repurchase date, floored at 0. For example, a first payment on the 1st and an
            // original repurchase on the 8th gives 7.
            tempEntity.OldOccupiedDays = span.Days > 0 ? span.Days : 0;

            // localFixedInsDelayOrderEntityCZ keeps a separate copy of the loaded values. SetEntity
            // writes into localFixedInsDelayOrderEntity before an order, and ResetInsInfo restores
            // the loaded values from localFixedInsDelayOrderEntityCZ.
            localFixedInsDelayOrderEntity = tempEntity;
            localFixedInsDelayOrderEntityCZ = tempEntity.Clone();

            // SetControlValue runs after both entity fields are assigned, so its closing
            // ControlValueChanged call works on the loaded dates.
            this.SetControlValue();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container when one exists, then lets the base form dispose
            // its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Subscribers are called just before the form closes, both after an order result and from
        /// oFlatButton2.
        /// </summary>
        public delegate void CloseAfterFresh(); // 委托后刷新
        /// <summary>
        /// Backing field for the event below. Keeping it private lets OrderResult and
        /// oFlatButton2_Click test it for null and invoke it directly.
        /// </summary>
        private CloseAfterFresh closeAfterFresh;
        /// <summary>
        /// Custom add and remove accessors combine handlers into the private delegate field.
        /// </summary>
        public event CloseAfterFresh CloseAfterFreshHandler
        {
            add { closeAfterFresh += value; }
            remove { closeAfterFresh -= value; }
        }

        /// <summary>
        /// The button closes the form and triggers the same parent refresh as a completed order.
        /// </summary>
        private void oFlatButton2_Click(object sender, EventArgs e)
        {
            if (closeAfterFresh != null)
            {
                //代理调用父窗体传来的方法--刷新父窗体表格方法
                closeAfterFresh();
            }
            //主动关闭窗体
            this.Close();
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        private O.BizControl.BaseControl.OPanel pnlMain;
        /// <summary>
        /// Order button. InitializeComponent registers most input controls with it through
        /// SetValidateGroup, and its EnabledValidate is turned on.
        /// </summary>
        private O.BizControl.BaseControl.OFlatButtonH30 btnOrder;
        private O.BizControl.BaseControl.OFlatButtonH30 btnReset;
        /// <summary>
        /// Close button that notifies subscribers and then closes the form.
        /// </summary>
        private O.BizControl.BaseControl.OFlatButtonH30 oFlatButton2;
        private O.BizControl.BaseControl.OTableLayoutPanel oTableLayoutPanel1;
        private O.BizControl.BaseControl.OLabelDateTimePicker oLabelDateTimePicker1;
        /// <summary>
        /// Down payment, disabled and set only from code. Its changes refresh the uppercase
        /// caption, and it is the base for the interest calculation.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown labDownPay;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.ComboFund cmbFund;
        private O.BizControl.OComboAsset cmbAsset;
        private O.BizControl.ComboStockHorizontal cmbStock;
        /// <summary>
        /// Entrust direction box. Its value sets the price and amount colours and chooses the date
        /// rules in btnOrder_Click.
        /// </summary>
        private O.EquityCommon.ComboEntrustDirection cmbEntDirection;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private O.BizControl.BaseControl.OSeparateLabel OSeparateLabel3;
        private O.BizControl.BaseControl.OPictureBox pbOrder;
        /// <summary>
        /// Repo rate in percent with three decimal places. It has ValueChanged, Leave and
        /// HSValidating handlers, and validation requires it to be above 0.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown nudNetPrice;
        /// <summary>
        /// Computed interest, read-only and disabled, written by ControlValueChanged.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown nudTotalPrice;
        /// <summary>
        /// Holds the entity's PledgeNum, and validation requires it to be above 0.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown nudYield;
        /// <summary>
        /// Original occupied days, derived in LoadDoubleClickData and disabled.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown olabNdOccupyDays;
        /// <summary>
        /// Actual occupied days, kept in step with olabDpEndDay by ControlValueChanged.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown olabNdOccupiedDays;
        /// <summary>
        /// Amount due, always interest plus down payment after a recomputation.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown olabNdAmountDue;
        /// <summary>
        /// Seat history box in Simple style so free text can be typed, limited to 20 characters.
        /// </summary>
        private O.BizControl.BaseControl.OLabelComboBox txtOpponentSeat1;
        /// <summary>
        /// First payment date, initialised from BizDate.ShBizDate in InitControl and used as the
        /// start for the occupied days.
        /// </summary>
        private O.BizControl.BaseControl.OLabelDateTimePicker oLabDpFirst;
        /// <summary>
        /// Original repurchase date that the two groups of date rules in btnOrder_Click compare
        /// against.
        /// </summary>
        private O.BizControl.BaseControl.OLabelDateTimePicker olabDpOldDay;
        /// <summary>
        /// New end date. Its ValueChanged and Leave handlers recompute the occupied days and the
        /// interest.
        /// </summary>
        private O.BizControl.BaseControl.OLabelDateTimePicker olabDpEndDay;
        private O.BizControl.BaseControl.OFlatButton oFlatButton1;
        /// <summary>
        /// Rival selector holding both the rival number and the contact id, both set through
        /// SetTradeRivalNo.
        /// </summary>
        private O.EquityCommon.RivalSelect txtOpponentNo;
        private O.BizControl.BaseControl.OLabelTextBox txtDealNo;
        private O.BizControl.BaseControl.OLabel lblInsBalanceRepo;
        private O.BizControl.BaseControl.OLabel olabAmountDue;
        /// <summary>
        /// Engaged number, enabled and filled only for market 2 by the loaders.
        /// </summary>
        private O.BizControl.BaseControl.OLabelTextBox olabelEngagedNo;
        /// <summary>
        /// Rival account history box bound to OpponentNoList, in Simple style and limited to 32
        /// characters.
        /// </summary>
        private O.BizControl.BaseControl.OLabelComboBox txtRivalTradercode;

        /// <summary>
        /// Builds the 9-column, 7-row table layout, places each control in its cell, sets the
        /// disabled and read-only states the logic above relies on, and wires the event handlers.
        /// It also applies MARKET_LIMITE to the stock box.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new O.BizControl.BaseControl.OPanel();
            this.oTableLayoutPanel1 = new O.BizControl.BaseControl.OTableLayoutPanel();
            this.txtRivalTradercode = new O.BizControl.BaseControl.OLabelComboBox();
            this.olabelEngagedNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.olabAmountDue = new O.BizControl.BaseControl.OLabel();
            this.lblInsBalanceRepo = new O.BizControl.BaseControl.OLabel();
            this.txtDealNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelDateTimePicker1 = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.labDownPay = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.cmbFund = new O.BizControl.ComboFund();
            this.cmbAsset = new O.BizControl.OComboAsset();
            this.cmbStock = new O.BizControl.ComboStockHorizontal();
            this.cmbEntDirection = new O.EquityCommon.ComboEntrustDirection();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.OSeparateLabel3 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pbOrder = new O.BizControl.BaseControl.OPictureBox();
            this.btnOrder = new O.BizControl.BaseControl.OFlatButtonH30();
            this.txtOpponentSeat1 = new O.BizControl.BaseControl.OLabelComboBox();
            this.olabNdAmountDue = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.olabNdOccupiedDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.olabNdOccupyDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudYield = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudTotalPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudNetPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtOpponentNo = new O.EquityCommon.RivalSelect();
            this.btnReset = new O.BizControl.BaseControl.OFlatButtonH30();
            this.oLabDpFirst = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.olabDpOldDay = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.olabDpEndDay = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.oFlatButton2 = new O.BizControl.BaseControl.OFlatButtonH30();
            this.oFlatButton1 = new O.BizControl.BaseControl.OFlatButton();
            this.pnlMain.SuspendLayout();
            this.oTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMain.Controls.Add(this.oTableLayoutPanel1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 33);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1139, 251);
            this.pnlMain.TabIndex = 120;
            // 
            // oTableLayoutPanel1
            // 
            this.oTableLayoutPanel1.BackColorStyle = ((O.BizControl.BaseControl.PnlBackColorEnum)(0));
            this.oTableLayoutPanel1.ColumnCount = 9;
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.oTableLayoutPanel1.Controls.Add(this.txtRivalTradercode, 5, 3);
            this.oTableLayoutPanel1.Controls.Add(this.olabelEngagedNo, 5, 5);
            this.oTableLayoutPanel1.Controls.Add(this.olabAmountDue, 5, 1);
            this.oTableLayoutPanel1.Controls.Add(this.lblInsBalanceRepo, 1, 5);
            this.oTableLayoutPanel1.Controls.Add(this.txtDealNo, 5, 6);
            this.oTableLayoutPanel1.Controls.Add(this.oLabelDateTimePicker1, 8, 0);
            this.oTableLayoutPanel1.Controls.Add(this.labDownPay, 1, 4);
            this.oTableLayoutPanel1.Controls.Add(this.oSeparateLabel1, 2, 0);
            this.oTableLayoutPanel1.Controls.Add(this.cmbFund, 1, 0);
            this.oTableLayoutPanel1.Controls.Add(this.cmbAsset, 1, 1);
            this.oTableLayoutPanel1.Controls.Add(this.cmbStock, 1, 2);
            this.oTableLayoutPanel1.Controls.Add(this.cmbEntDirection, 1, 3);
            this.oTableLayoutPanel1.Controls.Add(this.oSeparateLabel2, 4, 0);
            this.oTableLayoutPanel1.Controls.Add(this.OSeparateLabel3, 6, 0);
            this.oTableLayoutPanel1.Controls.Add(this.pbOrder, 0, 0);
            this.oTableLayoutPanel1.Controls.Add(this.btnOrder, 7, 0);
            this.oTableLayoutPanel1.Controls.Add(this.nudNetPrice, 1, 6);
            this.oTableLayoutPanel1.Controls.Add(this.nudTotalPrice, 3, 0);
            this.oTableLayoutPanel1.Controls.Add(this.nudYield, 3, 1);
            this.oTableLayoutPanel1.Controls.Add(this.olabNdOccupyDays, 3, 4);
            this.oTableLayoutPanel1.Controls.Add(this.olabNdOccupiedDays, 3, 6);
            this.oTableLayoutPanel1.Controls.Add(this.olabNdAmountDue, 5, 0);
            this.oTableLayoutPanel1.Controls.Add(this.txtOpponentSeat1, 5, 4);
            this.oTableLayoutPanel1.Controls.Add(this.btnReset, 7, 2);
            this.oTableLayoutPanel1.Controls.Add(this.oLabDpFirst, 3, 2);
            this.oTableLayoutPanel1.Controls.Add(this.olabDpOldDay, 3, 3);
            this.oTableLayoutPanel1.Controls.Add(this.olabDpEndDay, 3, 5);
            this.oTableLayoutPanel1.Controls.Add(this.oFlatButton2, 7, 1);
            this.oTableLayoutPanel1.Controls.Add(this.txtOpponentNo, 5, 2);
            this.oTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.oTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.oTableLayoutPanel1.MaximumSize = new System.Drawing.Size(1136, 304);
            this.oTableLayoutPanel1.MinimumSize = new System.Drawing.Size(869, 200);
            this.oTableLayoutPanel1.Name = "oTableLayoutPanel1";
            this.oTableLayoutPanel1.RowCount = 7;
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.Size = new System.Drawing.Size(1136, 251);
            this.oTableLayoutPanel1.TabIndex = 0;
            // 
            // txtRivalTradercode
            // 
            this.txtRivalTradercode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRivalTradercode.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtRivalTradercode.Font = new System.Drawing.Font("", 10F);
            this.txtRivalTradercode.LabelText = "";
            this.txtRivalTradercode.LabelWidth = 108;
            this.txtRivalTradercode.Location = new System.Drawing.Point(675, 112);
            this.txtRivalTradercode.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtRivalTradercode.MaxLength = 32;
            this.txtRivalTradercode.Name = "txtRivalTradercode";
            this.txtRivalTradercode.Size = new System.Drawing.Size(309, 28);
            this.txtRivalTradercode.TabIndex = 175;
            this.btnOrder.SetValidateGroup(this.txtRivalTradercode, "");
            // 
            // olabelEngagedNo
            // 
            this.olabelEngagedNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabelEngagedNo.Font = new System.Drawing.Font("", 10F);
            this.olabelEngagedNo.FontSizeType = ((O.BizControl.BaseControl.FontSizeType)(0));
            this.olabelEngagedNo.LabelText = "";
            this.olabelEngagedNo.LabelWidth = 108;
            this.olabelEngagedNo.Location = new System.Drawing.Point(675, 179);
            this.olabelEngagedNo.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.olabelEngagedNo.MaxLength = 32;
            this.olabelEngagedNo.Name = "olabelEngagedNo";
            this.olabelEngagedNo.Size = new System.Drawing.Size(309, 28);
            this.olabelEngagedNo.TabIndex = 16;
            this.btnOrder.SetValidateGroup(this.olabelEngagedNo, "");
            // 
            // olabAmountDue
            // 
            this.olabAmountDue.BorderColorStyle = ((O.BizControl.BaseControl.LblBorderColorEnum)(2));
            this.olabAmountDue.BorderWidth = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.olabAmountDue.Dock = System.Windows.Forms.DockStyle.Right;
            this.olabAmountDue.Enabled = false;
            this.olabAmountDue.Font = new System.Drawing.Font("", 10F);
            this.olabAmountDue.Location = new System.Drawing.Point(786, 40);
            this.olabAmountDue.Margin = new System.Windows.Forms.Padding(93, 0, 0, 0);
            this.olabAmountDue.Name = "olabAmountDue";
            this.olabAmountDue.Size = new System.Drawing.Size(198, 35);
            this.olabAmountDue.TabIndex = 174;
            this.olabAmountDue.Text = "";
            this.olabAmountDue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInsBalanceRepo
            // 
            this.lblInsBalanceRepo.BorderColorStyle = ((O.BizControl.BaseControl.LblBorderColorEnum)(2));
            this.lblInsBalanceRepo.BorderWidth = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.lblInsBalanceRepo.Enabled = false;
            this.lblInsBalanceRepo.Font = new System.Drawing.Font("", 10F);
            this.lblInsBalanceRepo.Location = new System.Drawing.Point(108, 174);
            this.lblInsBalanceRepo.Margin = new System.Windows.Forms.Padding(93, 0, 0, 0);
            this.lblInsBalanceRepo.Name = "lblInsBalanceRepo";
            this.lblInsBalanceRepo.Size = new System.Drawing.Size(216, 28);
            this.lblInsBalanceRepo.TabIndex = 173;
            this.lblInsBalanceRepo.Text = "";
            this.lblInsBalanceRepo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDealNo
            // 
            this.txtDealNo.AllowEmpty = false;
            this.txtDealNo.CustomErrorMessage = "";
            this.txtDealNo.CustomRegExp = "";
            this.txtDealNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDealNo.Font = new System.Drawing.Font("", 10F);
            this.txtDealNo.FontSizeType = ((O.BizControl.BaseControl.FontSizeType)(0));
            this.txtDealNo.LabelText = "";
            this.txtDealNo.LabelWidth = 108;
            this.txtDealNo.Location = new System.Drawing.Point(675, 211);
            this.txtDealNo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtDealNo.MaxLength = 32;
            this.txtDealNo.MinLength = 1;
            this.txtDealNo.Name = "txtDealNo";
            this.txtDealNo.RegularMode = ((HSUCF.Controls.RegularValidationMode)(1));
            this.txtDealNo.Size = new System.Drawing.Size(309, 28);
            this.txtDealNo.TabIndex = 17;
            // 
            // oLabelDateTimePicker1
            // 
            this.oLabelDateTimePicker1.BackColor = System.Drawing.Color.Transparent;
            this.oLabelDateTimePicker1.CustomFormat = "";
            this.oLabelDateTimePicker1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oLabelDateTimePicker1.Enabled = false;
            this.oLabelDateTimePicker1.Font = new System.Drawing.Font("", 10F);
            this.oLabelDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.oLabelDateTimePicker1.LabelText = "";
            this.oLabelDateTimePicker1.LabelWidth = 88;
            this.oLabelDateTimePicker1.Location = new System.Drawing.Point(1119, 3);
            this.oLabelDateTimePicker1.Name = "oLabelDateTimePicker1";
            this.oLabelDateTimePicker1.NullValue = new System.DateTime?(new System.DateTime(2018, 6, 7, 0, 0, 0, 0));
            this.oLabelDateTimePicker1.Radius = 2;
            this.oLabelDateTimePicker1.Size = new System.Drawing.Size(14, 28);
            this.oLabelDateTimePicker1.TabIndex = 171;
            this.oLabelDateTimePicker1.Today = new System.DateTime(2018, 4, 3, 10, 44, 22, 14);
            this.oLabelDateTimePicker1.Value = new System.DateTime(2018, 6, 7, 0, 0, 0, 0);
            // 
            // labDownPay
            // 
            this.labDownPay.DecimalPlaces = 2;
            this.labDownPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labDownPay.Enabled = false;
            this.labDownPay.ErrorMessage = "";
            this.labDownPay.Font = new System.Drawing.Font("", 10F);
            this.labDownPay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.labDownPay.LabelText = "";
            this.labDownPay.LabelUnitWidth = 24;
            this.labDownPay.LabelWidth = 90;
            this.labDownPay.Location = new System.Drawing.Point(18, 142);
            this.labDownPay.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labDownPay.MaxAllow = true;
            this.labDownPay.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.labDownPay.Name = "labDownPay";
            this.labDownPay.NumericUpDownUnit = "元";
            this.labDownPay.Size = new System.Drawing.Size(306, 28);
            this.labDownPay.TabIndex = 4;
            this.labDownPay.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.labDownPay, "");
            this.labDownPay.ValueChanged += new System.EventHandler(this.labDownPay_ValueChanged);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(334, 11);
            this.oSeparateLabel1.Margin = new System.Windows.Forms.Padding(10, 11, 3, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oTableLayoutPanel1.SetRowSpan(this.oSeparateLabel1, 7);
            this.oSeparateLabel1.SeparateDirection = ((O.BizControl.BaseControl.SeparateDirection)(0));
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 230);
            this.oSeparateLabel1.TabIndex = 119;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // cmbFund
            // 
            this.cmbFund.CompanyID = null;
            this.cmbFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFund.Enabled = false;
            this.cmbFund.Font = new System.Drawing.Font("", 10F);
            this.cmbFund.LabelText = "";
            this.cmbFund.LabelWidth = 90;
            this.cmbFund.Location = new System.Drawing.Point(18, 10);
            this.cmbFund.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.cmbFund.MarketLimit = "";
            this.cmbFund.Name = "cmbFund";
            this.cmbFund.OperateRight = ((O.BizControl.BaseControl.OperateRight)(1));
            this.cmbFund.Size = new System.Drawing.Size(306, 28);
            this.cmbFund.TabIndex = 0;
            this.btnOrder.SetValidateGroup(this.cmbFund, "");
            this.cmbFund.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbFund_ValueChanged);
            this.cmbFund.LockedChanged += new System.EventHandler(this.cmbFund_LockedChanged);
            this.cmbFund.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cmbFund_HSValidating);
            // 
            // cmbAsset
            // 
            this.cmbAsset.AssetLabelText = "";
            this.cmbAsset.ComboFund = null;
            this.cmbAsset.ComboLabelText = "";
            this.cmbAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAsset.Enabled = false;
            this.cmbAsset.Font = new System.Drawing.Font("", 10F);
            this.cmbAsset.FundID = null;
            this.cmbAsset.LabelWidth = 90;
            this.cmbAsset.Location = new System.Drawing.Point(18, 43);
            this.cmbAsset.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmbAsset.MarketLimit = "";
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.OperateRight = ((O.BizControl.BaseControl.OperateRight)(1));
            this.cmbAsset.Size = new System.Drawing.Size(306, 28);
            this.cmbAsset.TabIndex = 1;
            this.btnOrder.SetValidateGroup(this.cmbAsset, "");
            this.cmbAsset.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbAsset_ValueChanged);
            this.cmbAsset.LockedChanged += new System.EventHandler(this.cmbAsset_LockedChanged);
            this.cmbAsset.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cmbAsset_HSValidating);
            // 
            // cmbStock
            // 
            this.cmbStock.AssetTypeLimit = "";
            this.cmbStock.CaptionCode = "";
            this.cmbStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStock.EmptyTextTip = null;
            this.cmbStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cmbStock.Enabled = false;
            this.cmbStock.Font = new System.Drawing.Font("", 10F);
            this.cmbStock.LabelWidth = 90;
            this.cmbStock.Location = new System.Drawing.Point(18, 78);
            this.cmbStock.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmbStock.MarketLimit = MARKET_LIMITE;
            this.cmbStock.MarketNo = 0;
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Size = new System.Drawing.Size(306, 31);
            this.cmbStock.StockTypeLimit = "";
            this.cmbStock.TabIndex = 2;
            this.cmbStock.UsableRange = ((O.BizControl.BaseControl.OUsableRange)(1));
            this.btnOrder.SetValidateGroup(this.cmbStock, "");
            this.cmbStock.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cmbStock_HSValidating);
            // 
            // cmbEntDirection
            // 
            this.cmbEntDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEntDirection.Enabled = false;
            this.cmbEntDirection.Font = new System.Drawing.Font("", 10F);
            this.cmbEntDirection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbEntDirection.LabelText = "";
            this.cmbEntDirection.LabelWidth = 90;
            this.cmbEntDirection.Location = new System.Drawing.Point(18, 112);
            this.cmbEntDirection.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmbEntDirection.MarketNo = "";
            this.cmbEntDirection.Name = "cmbEntDirection";
            this.cmbEntDirection.Size = new System.Drawing.Size(306, 28);
            this.cmbEntDirection.StockTypeID = "";
            this.cmbEntDirection.TabIndex = 3;
            this.btnOrder.SetValidateGroup(this.cmbEntDirection, "");
            this.cmbEntDirection.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbEntDirection_ValueChanged);
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Location = new System.Drawing.Point(664, 11);
            this.oSeparateLabel2.Margin = new System.Windows.Forms.Padding(10, 11, 3, 0);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oTableLayoutPanel1.SetRowSpan(this.oSeparateLabel2, 7);
            this.oSeparateLabel2.SeparateDirection = ((O.BizControl.BaseControl.SeparateDirection)(0));
            this.oSeparateLabel2.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 230);
            this.oSeparateLabel2.TabIndex = 103;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // OSeparateLabel3
            // 
            this.OSeparateLabel3.Location = new System.Drawing.Point(999, 11);
            this.OSeparateLabel3.Margin = new System.Windows.Forms.Padding(15, 11, 3, 0);
            this.OSeparateLabel3.Name = "OSeparateLabel3";
            this.oTableLayoutPanel1.SetRowSpan(this.OSeparateLabel3, 7);
            this.OSeparateLabel3.SeparateDirection = ((O.BizControl.BaseControl.SeparateDirection)(0));
            this.OSeparateLabel3.Size = new System.Drawing.Size(1, 230);
            this.OSeparateLabel3.TabIndex = 116;
            this.OSeparateLabel3.UseBorderColorStyle = true;
            // 
            // pbOrder
            // 
            this.pbOrder.BackColorStyle = ((O.BizControl.BaseControl.PictureBoxBackColorStyle)(2));
            this.pbOrder.ImageStyle = ((O.Common.Skin.OSkinManager.ImageSetEnum)(0));
            this.pbOrder.Location = new System.Drawing.Point(0, 0);
            this.pbOrder.Margin = new System.Windows.Forms.Padding(0);
            this.pbOrder.Name = "pbOrder";
            this.pbOrder.Size = new System.Drawing.Size(15, 24);
            this.pbOrder.TabIndex = 156;
            this.pbOrder.TabStop = false;
            // 
            // btnOrder
            // 
            this.btnOrder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOrder.EButtonType = ((O.BizControl.BaseControl.EButtonTypeH30)(7));
            this.btnOrder.EnabledValidate = true;
            this.btnOrder.Font = new System.Drawing.Font("", 10F);
            this.btnOrder.Location = new System.Drawing.Point(1016, 7);
            this.btnOrder.MaximumSize = new System.Drawing.Size(76, 30);
            this.btnOrder.MinimumSize = new System.Drawing.Size(76, 30);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(76, 30);
            this.btnOrder.TabIndex = 18;
            this.btnOrder.Text = "委托失败，原因：";
            this.btnOrder.ValidateGroup = "";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // txtOpponentSeat1
            // 
            this.txtOpponentSeat1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpponentSeat1.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtOpponentSeat1.Font = new System.Drawing.Font("", 10F);
            this.txtOpponentSeat1.LabelText = "";
            this.txtOpponentSeat1.LabelWidth = 108;
            this.txtOpponentSeat1.Location = new System.Drawing.Point(675, 142);
            this.txtOpponentSeat1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOpponentSeat1.MaxLength = 20;
            this.txtOpponentSeat1.Name = "txtOpponentSeat1";
            this.txtOpponentSeat1.Size = new System.Drawing.Size(309, 28);
            this.txtOpponentSeat1.TabIndex = 15;
            this.btnOrder.SetValidateGroup(this.txtOpponentSeat1, "");
            // 
            // olabNdAmountDue
            // 
            this.olabNdAmountDue.DecimalPlaces = 2;
            this.olabNdAmountDue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabNdAmountDue.Enabled = false;
            this.olabNdAmountDue.ErrorMessage = "";
            this.olabNdAmountDue.Font = new System.Drawing.Font("", 10F);
            this.olabNdAmountDue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.olabNdAmountDue.LabelText = "";
            this.olabNdAmountDue.LabelUnitWidth = 24;
            this.olabNdAmountDue.LabelWidth = 108;
            this.olabNdAmountDue.Location = new System.Drawing.Point(678, 12);
            this.olabNdAmountDue.Margin = new System.Windows.Forms.Padding(3, 12, 0, 0);
            this.olabNdAmountDue.MaxAllow = true;
            this.olabNdAmountDue.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.olabNdAmountDue.Name = "olabNdAmountDue";
            this.olabNdAmountDue.NumericUpDownUnit = "元";
            this.olabNdAmountDue.Size = new System.Drawing.Size(306, 28);
            this.olabNdAmountDue.TabIndex = 13;
            this.olabNdAmountDue.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.olabNdAmountDue, "");
            this.olabNdAmountDue.ValueChanged += new System.EventHandler(this.olabNdAmountDue_ValueChanged);
            // 
            // olabNdOccupiedDays
            // 
            this.olabNdOccupiedDays.DataRangeType = ((HSUCF.Controls.NumericRangeType)(1));
            this.olabNdOccupiedDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabNdOccupiedDays.Enabled = false;
            this.olabNdOccupiedDays.Font = new System.Drawing.Font("", 10F);
            this.olabNdOccupiedDays.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.olabNdOccupiedDays.LabelText = "";
            this.olabNdOccupiedDays.LabelUnitWidth = 24;
            this.olabNdOccupiedDays.LabelWidth = 94;
            this.olabNdOccupiedDays.Location = new System.Drawing.Point(348, 211);
            this.olabNdOccupiedDays.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.olabNdOccupiedDays.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.olabNdOccupiedDays.Name = "olabNdOccupiedDays";
            this.olabNdOccupiedDays.NumericUpDownUnit = "";
            this.olabNdOccupiedDays.Size = new System.Drawing.Size(306, 28);
            this.olabNdOccupiedDays.TabIndex = 12;
            this.btnOrder.SetValidateGroup(this.olabNdOccupiedDays, "");
            this.olabNdOccupiedDays.Leave += new System.EventHandler(this.olabNdOccupiedDays_Leave);
            // 
            // olabNdOccupyDays
            // 
            this.olabNdOccupyDays.DataRangeType = ((HSUCF.Controls.NumericRangeType)(1));
            this.olabNdOccupyDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabNdOccupyDays.Enabled = false;
            this.olabNdOccupyDays.Font = new System.Drawing.Font("", 10F);
            this.olabNdOccupyDays.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.olabNdOccupyDays.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.olabNdOccupyDays.LabelText = "";
            this.olabNdOccupyDays.LabelUnitWidth = 24;
            this.olabNdOccupyDays.LabelWidth = 94;
            this.olabNdOccupyDays.Location = new System.Drawing.Point(348, 142);
            this.olabNdOccupyDays.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.olabNdOccupyDays.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.olabNdOccupyDays.Name = "olabNdOccupyDays";
            this.olabNdOccupyDays.NumericUpDownUnit = "";
            this.olabNdOccupyDays.Size = new System.Drawing.Size(306, 28);
            this.olabNdOccupyDays.TabIndex = 10;
            this.btnOrder.SetValidateGroup(this.olabNdOccupyDays, "");
            // 
            // nudYield
            // 
            this.nudYield.DataRangeType = ((HSUCF.Controls.NumericRangeType)(1));
            this.nudYield.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudYield.Enabled = false;
            this.nudYield.ErrorMessage = "";
            this.nudYield.Font = new System.Drawing.Font("", 10F);
            this.nudYield.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudYield.LabelText = "";
            this.nudYield.LabelUnitWidth = 24;
            this.nudYield.LabelWidth = 94;
            this.nudYield.Location = new System.Drawing.Point(348, 43);
            this.nudYield.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.nudYield.MaxAllow = true;
            this.nudYield.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudYield.Name = "nudYield";
            this.nudYield.NumericUpDownUnit = "";
            this.nudYield.Size = new System.Drawing.Size(306, 28);
            this.nudYield.TabIndex = 7;
            this.nudYield.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.nudYield, "");
            this.nudYield.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudYield_HSValidating);
            // 
            // nudTotalPrice
            // 
            this.nudTotalPrice.DecimalPlaces = 2;
            this.nudTotalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudTotalPrice.Enabled = false;
            this.nudTotalPrice.Font = new System.Drawing.Font("", 10F);
            this.nudTotalPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTotalPrice.LabelText = "";
            this.nudTotalPrice.LabelUnitWidth = 24;
            this.nudTotalPrice.LabelWidth = 94;
            this.nudTotalPrice.Location = new System.Drawing.Point(348, 10);
            this.nudTotalPrice.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.nudTotalPrice.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.nudTotalPrice.Name = "nudTotalPrice";
            this.nudTotalPrice.NumericUpDownUnit = "元";
            this.nudTotalPrice.ReadOnly = true;
            this.nudTotalPrice.Size = new System.Drawing.Size(306, 28);
            this.nudTotalPrice.TabIndex = 6;
            this.btnOrder.SetValidateGroup(this.nudTotalPrice, "");
            // 
            // nudNetPrice
            // 
            this.nudNetPrice.DecimalPlaces = 3;
            this.nudNetPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudNetPrice.Font = new System.Drawing.Font("", 10F);
            this.nudNetPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudNetPrice.LabelText = "";
            this.nudNetPrice.LabelUnitWidth = 24;
            this.nudNetPrice.LabelWidth = 90;
            this.nudNetPrice.Location = new System.Drawing.Point(18, 211);
            this.nudNetPrice.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.nudNetPrice.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.nudNetPrice.Name = "nudNetPrice";
            this.nudNetPrice.NumericUpDownUnit = "";
            this.nudNetPrice.Size = new System.Drawing.Size(306, 28);
            this.nudNetPrice.TabIndex = 5;
            this.btnOrder.SetValidateGroup(this.nudNetPrice, "");
            this.nudNetPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudNetPrice_HSValidating);
            this.nudNetPrice.ValueChanged += new System.EventHandler(this.nudNetPrice_ValueChanged_1);
            this.nudNetPrice.Leave += new System.EventHandler(this.nudNetPrice_Leave);
            // 
            // txtOpponentNo
            // 
            this.txtOpponentNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpponentNo.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOpponentNo.LabelContext = "";
            this.txtOpponentNo.LabelWidth = 108;
            this.txtOpponentNo.Location = new System.Drawing.Point(675, 78);
            this.txtOpponentNo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 1);
            this.txtOpponentNo.Name = "txtOpponentNo";
            this.txtOpponentNo.Size = new System.Drawing.Size(309, 30);
            this.txtOpponentNo.TabIndex = 14;
            this.btnOrder.SetValidateGroup(this.txtOpponentNo, "");
            // 
            // btnReset
            // 
            this.btnReset.EButtonType = ((O.BizControl.BaseControl.EButtonTypeH30)(1));
            this.btnReset.Font = new System.Drawing.Font("", 10F);
            this.btnReset.Location = new System.Drawing.Point(1016, 78);
            this.btnReset.MaximumSize = new System.Drawing.Size(76, 30);
            this.btnReset.MinimumSize = new System.Drawing.Size(76, 30);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(76, 30);
            this.btnReset.TabIndex = 20;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // oLabDpFirst
            // 
            this.oLabDpFirst.BackColor = System.Drawing.Color.Transparent;
            this.oLabDpFirst.CustomFormat = "";
            this.oLabDpFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oLabDpFirst.Enabled = false;
            this.oLabDpFirst.Font = new System.Drawing.Font("", 10F);
            this.oLabDpFirst.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.oLabDpFirst.LabelText = "";
            this.oLabDpFirst.LabelWidth = 94;
            this.oLabDpFirst.LoadTodayEachTime = false;
            this.oLabDpFirst.Location = new System.Drawing.Point(348, 78);
            this.oLabDpFirst.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.oLabDpFirst.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.oLabDpFirst.Name = "oLabDpFirst";
            this.oLabDpFirst.NullValue = new System.DateTime?(new System.DateTime(2017, 8, 7, 0, 0, 0, 0));
            this.oLabDpFirst.Radius = 2;
            this.oLabDpFirst.Size = new System.Drawing.Size(306, 28);
            this.oLabDpFirst.TabIndex = 8;
            this.oLabDpFirst.Today = new System.DateTime(2018, 4, 3, 10, 44, 22, 188);
            this.oLabDpFirst.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            // 
            // olabDpOldDay
            // 
            this.olabDpOldDay.BackColor = System.Drawing.Color.Transparent;
            this.olabDpOldDay.CustomFormat = "";
            this.olabDpOldDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabDpOldDay.Enabled = false;
            this.olabDpOldDay.Font = new System.Drawing.Font("", 10F);
            this.olabDpOldDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.olabDpOldDay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.olabDpOldDay.LabelText = "";
            this.olabDpOldDay.LabelWidth = 94;
            this.olabDpOldDay.LoadTodayEachTime = false;
            this.olabDpOldDay.Location = new System.Drawing.Point(348, 112);
            this.olabDpOldDay.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.olabDpOldDay.Name = "olabDpOldDay";
            this.olabDpOldDay.NullValue = new System.DateTime?(new System.DateTime(2017, 8, 7, 0, 0, 0, 0));
            this.olabDpOldDay.Radius = 2;
            this.olabDpOldDay.Size = new System.Drawing.Size(306, 28);
            this.olabDpOldDay.TabIndex = 9;
            this.olabDpOldDay.Today = new System.DateTime(2018, 4, 3, 10, 44, 22, 197);
            this.olabDpOldDay.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            // 
            // olabDpEndDay
            // 
            this.olabDpEndDay.BackColor = System.Drawing.Color.Transparent;
            this.olabDpEndDay.CustomFormat = "";
            this.olabDpEndDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabDpEndDay.Enabled = false;
            this.olabDpEndDay.Font = new System.Drawing.Font("", 10F);
            this.olabDpEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.olabDpEndDay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.olabDpEndDay.LabelText = "";
            this.olabDpEndDay.LabelWidth = 94;
            this.olabDpEndDay.LoadTodayEachTime = false;
            this.olabDpEndDay.Location = new System.Drawing.Point(348, 177);
            this.olabDpEndDay.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.olabDpEndDay.Name = "olabDpEndDay";
            this.olabDpEndDay.NullValue = new System.DateTime?(new System.DateTime(2017, 8, 7, 0, 0, 0, 0));
            this.olabDpEndDay.Radius = 2;
            this.olabDpEndDay.Size = new System.Drawing.Size(306, 28);
            this.olabDpEndDay.TabIndex = 11;
            this.olabDpEndDay.Today = new System.DateTime(2018, 4, 3, 10, 44, 22, 205);
            this.olabDpEndDay.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            this.olabDpEndDay.ValueChanged += new System.EventHandler(this.olabDpEndDay_ValueChanged);
            this.olabDpEndDay.Leave += new System.EventHandler(this.olabDpEndDay_Leave);
            // 
            // oFlatButton2
            // 
            this.oFlatButton2.EButtonType = ((O.BizControl.BaseControl.EButtonTypeH30)(1));
            this.oFlatButton2.Font = new System.Drawing.Font("", 10F);
            this.oFlatButton2.Location = new System.Drawing.Point(1016, 43);
            this.oFlatButton2.Name = "oFlatButton2";
            this.oFlatButton2.Size = new System.Drawing.Size(76, 30);
            this.oFlatButton2.TabIndex = 19;
            this.oFlatButton2.Text = "";
            this.oFlatButton2.Click += new System.EventHandler(this.oFlatButton2_Click);
            // 
            // oFlatButton1
            // 
            this.oFlatButton1.ButtonStyleEx = ((O.BizControl.BaseControl.FlatButtonStyleEx)(3));
            this.oFlatButton1.Font = new System.Drawing.Font("", 9F);
            this.oFlatButton1.Location = new System.Drawing.Point(237, -1);
            this.oFlatButton1.Name = "oFlatButton1";
            this.oFlatButton1.Size = new System.Drawing.Size(63, 28);
            this.oFlatButton1.TabIndex = 18;
            this.oFlatButton1.TabStop = false;
            this.oFlatButton1.Text = "";
            // 
            // FixedInsDelayOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 284);
            this.Controls.Add(this.pnlMain);
            this.Name = "FixedInsDelayOrder";
            this.Text = "";
            this.pnlMain.ResumeLayout(false);
            this.oTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
