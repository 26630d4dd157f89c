/*
 * Shows a rollover order form for an existing fixed-income repo deal, with the original deal's
 * terms on one side and the editable new terms on the other. SetInitData must run before the form
 * loads. It takes the original deal, finds the matching repo register and pledged-bond records in
 * the client cache, builds the working entity and fills every control. Leaving or changing an
 * input sends a key string into ControlValueChanged, which recomputes the linked amount, ratio,
 * dates, days, interest and end balance. On order, SetEntity copies the controls into the entity
 * and the presenter submits it. The presenter answers through RecoverBtnOrder, FailHandle or
 * OrderResult, and a successful result also updates the shared counterparty seat and trader-code
 * history.
 */
using O.BizCommon.EquityCache;
using O.BizControl;
using O.BizControl.BaseControl;
using O.BizControl.Fixed;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.Public;
using O.EquityCommon;
using O.Menu.Trade.FixedIncome.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// Acts as the view for the presenter created in the constructor, which receives this form and
    /// calls back through the view interface and the public result and failure methods.
    /// </summary>
    public class FixedInsContinueOrder : FlatForm, IFixedInsContinueOrderView
    {
        /// <summary>
        /// The working order record. The constructor starts an empty one, SetInitData replaces it
        /// with one built from the original deal, cmbAsset_ValueChanged updates its asset and
        /// combination, and SetEntity overwrites its fields from the controls before each submit.
        /// </summary>
        FixedInsContinueOrderEntity localFixedInsContinueOrderEntity;
        OrderFormEventArgs oldOrderEntity;
        /// <summary>
        /// Used for the stockholder lookup in SetInitData, for submitting orders and for saving the
        /// counterparty history. It exists only outside design mode.
        /// </summary>
        IFixedInsContinueOrderPresenter _pre;
        /// <summary>
        /// Maximum number of remembered seats and trader codes.
        /// </summary>
        private const int OPPONENT_RECORD_MAX_COUNT = 8;
        private const string STOCK_TYPE_LIMITE = "3,4,5,6,24,25,31,62,64,74,56,95,12,16,17,36,65,101,102,103,104,105,106";
        /// <summary>
        /// 市场限制
        /// </summary>
        private const string MARKET_LIMITE = "1,2";
        /// <summary>
        /// Initial direction filter, replaced per deal in SetControlValue.
        /// </summary>
        private const string ENTDIRECTION_STOCK_TYPE_LIMITE = "109";

        /// <summary>
        /// 刷新
        /// </summary>
        public delegate void CloseAfterFresh();
        CloseAfterFresh closeAfterFresh;
        /// <summary>
        /// The original repo register record chosen in SetInitData. It supplies the original
        /// balance, rate, interest, days, dates, counterparty and seat. OnLoad and SetControlValue
        /// read its members directly, so a matching record must exist before either runs.
        /// </summary>
        IXyhgRegisterCache _tempXyhgCache;
        /// <summary>
        /// The pledged-bond record matched on the deal's InsId and the operator's company. It
        /// supplies the original pledge quantity and ratio, and the ratio also seeds txtMRate.
        /// </summary>
        IInsPledgedBondCache _tempPledBond;
        public FixedInsContinueOrder()
        {
            // The controls must exist before the filter and binding steps below touch them.
            InitializeComponent();
            // The designer creates the form without the application context, so the presenter and
            // data setup are skipped.
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            // The presenter must exist before SetInitData, which calls GetCombiStockholderId on
            // it.
            this._pre = new FixedInsContinueOrderPresenter(this);
            this.localFixedInsContinueOrderEntity = new FixedInsContinueOrderEntity();
            InitControl();
            InitOpponentRecord();
        }

        /// <summary>
        /// Design mode skips the setup because no deal data or presenter exists then.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            // The design-mode return comes before base.OnLoad, so the Load event is not raised in
            // the designer.
            base.OnLoad(e);
            // Both counterparty selectors are set again at load time, the original one from the
            // register record and the new one from the entity. SetControlValue already set them
            // once.
            this.oOrgRival.SetTradeRivalNo(this._tempXyhgCache.TradeRivalNo, this._tempXyhgCache.ContactId);
            // OpponentNo must be an integer string. SetInitData fills it from TradeRivalNo.
            this.oRival.SetTradeRivalNo(Int32.Parse(localFixedInsContinueOrderEntity.OpponentNo), localFixedInsContinueOrderEntity.ContactId);
            // Only the new counterparty selector is enabled here. oOrgRival keeps the disabled
            // state given in the layout.
            this.oRival.EnableControl();
        }

        /// <summary>
        /// Limits fund, asset and stock choices to markets 1 and 2. It also limits the direction
        /// list to 109 until SetControlValue replaces the list with the deal's own direction.
        /// </summary>
        private void InitControl()
        {
            // Links the asset combo to the fund combo. Changes to the asset then reach the entity
            // through cmbAsset_ValueChanged.
            this.cmbAsset.ComboFund = this.cmbFund;
            this.cmbFund.MarketLimit = MARKET_LIMITE;
            // The fund list is refreshed after its market limit is set, so the list is built with
            // the limit applied.
            this.cmbFund.RefreshData();
            this.cmbAsset.MarketLimit = MARKET_LIMITE;
            this.cmbStock.MarketLimit = MARKET_LIMITE;
            this.cmbEntDirection.Includes = ENTDIRECTION_STOCK_TYPE_LIMITE;
            this.cmbEntDirection.RefreshData();

            // Both original dates start at the Shanghai business date until a deal is loaded.
            this.dtpOrgFirstDeal.Value = FormHelper.IntToDate(GContext.Get<IAppSession>().BizDate.ShBizDate);
            this.dtpOrgEndDeal.Value = this.dtpOrgFirstDeal.Value;

        }

        /// <summary>
        /// Binds to the singleton's lists, so saved entries appear in every form using the same
        /// instance.
        /// </summary>
        private void InitOpponentRecord()
        {
            // Any typed text is cleared before the shared history lists are bound as data sources.
            txtRivalSeat.Clear();
            txtRivalTradercode.Clear();
            // Seats and trader codes are kept in two separate lists. saveOpponentRecord updates
            // both after a successful order.
            txtRivalSeat.DataSource = RepoOpponentRecordEntity.Instance.OpponentSeatList;
            txtRivalTradercode.DataSource = RepoOpponentRecordEntity.Instance.OpponentNoList;
        }

        /// <summary>
        /// Recalculates the linked fields after one input changes. The key is the Name of the
        /// control that changed ("OrgRepoRate", "repoEndDate", "OrgRepoAmount", "OldRepoDate",
        /// "RealDays"), so renaming a control in the designer breaks the matching branch. An early
        /// return in a branch also skips the interest recalculation at the bottom.
        /// </summary>
        private void ControlValueChanged(string controlChangedType)
        {
            // A negative rate stops the method. Any other rate change falls straight through to
            // the interest step at the bottom.
            if (controlChangedType == "OrgRepoRate")
            {
                if (this.txtRepoRate.Value < 0)
                {
                    return;
                }
            }
            else if (controlChangedType == "repoEndDate")
            {
                #region 首期结算日期
                // A negative gap means the end date is before the first date. The day count is
                // then left unchanged and the method returns before recalculating interest.
                TimeSpan ts = this.dtpEndDeal.Value - this.dtpFirstDeal.Value;
                if (ts.Days < 0)
                {
                    return;
                }
                // Example: an end date seven calendar days after the first date gives 7 occupied
                // days.
                this.txtOccupiedDays.Value = ts.Days;
                #endregion
            }
            else if (controlChangedType == "OrgRepoAmount")
            {
                // First settlement amount = par value × pledged amount × pledge ratio / 100.
                // Example: par 100, amount 1,000 and ratio 80 give 80,000. If the bond is not in
                // the cache, GetParValue returns 0 and the amount becomes 0.
                this.txtFirstBalance.Value = Convert.ToDecimal(GetParValue(this.cmbStock.StockCode, Convert.ToInt32(this.cmbStock.MarketNo))) *
                    this.txtRepoAmount.Value * this.txtMRate.Value / 100; //首期结算金额 = 剩余面额             
                // Derives the ratio back from the amount just computed. The zero check returns 0
                // instead of dividing when the amount is 0, which is also the case when par value
                // or pledged amount is 0.
                this.txtMRate.Value = this.txtFirstBalance.Value == 0 ? 0 : 100 * this.txtFirstBalance.Value / (Convert.ToDecimal(GetParValue(this.cmbStock.StockCode, Convert.ToInt32(this.cmbStock.MarketNo))) * this.txtRepoAmount.Value);//在押比例
            }
            else if (controlChangedType == "OldRepoDate")
            {
                // Negative repo days return without touching the dates, the days or the interest.
                if (Convert.ToInt32(this.txtRepoDays.Value) < 0)
                {
                    return;
                }
                // The end date comes from the trading-day service, so it lands on a trading day.
                // The occupied days are then the calendar-day gap and can exceed the entered repo
                // days.
                this.dtpEndDeal.Value = FormHelper.IntToDate(GetNextTradeDate(this.dtpFirstDeal.DateIntegerValue, this.txtRepoDays.ToInt32()));
                // The day count is the calendar gap between the two pickers, whatever the repo
                // days were. Example: seven repo days whose resulting trading day lies nine
                // calendar days out give 9.
                this.txtOccupiedDays.Value = this.dtpEndDeal.Value.Subtract(dtpFirstDeal.Value).Days;
            }
            else if (controlChangedType == "RealDays")//实际占款天数
            {
                // A negative day count returns before the end date and the interest change.
                if (Convert.ToInt32(this.txtOccupiedDays.Value) < 0)
                {
                    return;
                }
                // Adds calendar days, not trading days, so the end date set here may fall on a
                // non-trading day.
                this.dtpEndDeal.Value = this.dtpFirstDeal.Value.AddDays(Convert.ToDouble(this.txtOccupiedDays.Value));
            }
            //无论发生什么改变，首期结算时需要计算的值：购回利息，到期结算金额
            decimal firstRepoInterest = Math.Round(this.txtFirstBalance.Value * this.txtRepoRate.Value * this.txtOccupiedDays.Value / 365 / 100, 2);
            // Interest uses actual/365 with the rate in percent and is rounded to 2 places.
            // Example: balance 1,000,000, rate 2 and 7 days give 1,000,000 × 2 × 7 / 365 / 100 =
            // 383.5616, rounded to 383.56.
            this.txtRepoInterest.Value = firstRepoInterest;
            // The end balance is the first balance plus the rounded interest, for example
            // 1,000,000 + 383.56 = 1,000,383.56.
            this.txtEndBalance.Value = this.txtFirstBalance.Value + this.txtRepoInterest.Value;
        }

        /// <summary>
        /// Enables both order and reset only if the order button is currently disabled.
        /// </summary>
        void IFixedInsContinueOrderView.RecoverBtnOrder()
        {
            // Unlike FailHandle, this callback does not marshal to the UI thread, so it expects to
            // be called on that thread.
            if (IsDisposed || Disposing)
            {
                return;
            }
            if (!this.btnOrder.Enabled)
            {
                this.btnOrder.Enabled = true;
                this.btnReset.Enabled = true;
            }
        }

        /// <summary>
        /// May be called from a worker thread. It re-posts itself to the UI thread without waiting,
        /// and does nothing once the form is disposing.
        /// </summary>
        public void FailHandle(Exception ex)
        {
            if (IsDisposed || Disposing)
            {
                return;
            }
            if (InvokeRequired)
            {
                // BeginInvoke queues the same call with the same exception. The disposed check
                // runs again when the queued call executes on the UI thread.
                this.BeginInvoke(new Action<Exception>(FailHandle), new object[] { ex });
                return;
            }
            // Order and reset are enabled before the exception dialog opens, so the user can retry
            // after closing it.
            this.btnOrder.Enabled = true;
            this.btnReset.Enabled = true;
            OMsgBoxUtility.ShowException(FindForm(), ex, true);
        }

        private void cmbAsset_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            // Keeps the entity's asset and combination in step with the combo as soon as it
            // changes. SetEntity copies them again at submit.
            this.localFixedInsContinueOrderEntity.AssetId = this.cmbAsset.AssetId;
            this.localFixedInsContinueOrderEntity.CombiId = this.cmbAsset.ComboId;
        }

        private void dtpEndDeal_ValueChanged(object sender, EventArgs e)
        {
            ControlValueChanged("repoEndDate");
        }

        private void cmbEntDirection_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            // An empty direction maps to 0, and SetPriceAmountColor shows 0 in the default style.
            // A non-empty value that is not a number makes Convert.ToInt32 throw.
            if (!string.IsNullOrEmpty(cmbEntDirection.Value))
            {
                SetPriceAmountColor(Convert.ToInt32(cmbEntDirection.Value));
            }
            else
            {
                SetPriceAmountColor(0);
            }
        }

        /// <summary>
        /// 109 shows the amount fields in buy style, 110 in sale style, and any other value or an
        /// empty direction in the default style.
        /// </summary>
        private void SetPriceAmountColor(int cmbEntDirection)
        {
            switch (cmbEntDirection)
            {
                case 109://质押式正回购
                    this.txtFirstBalance.SaleStype = SaleStyle.Buy;
                    this.txtOrgRepoRate.SaleStype = SaleStyle.Buy;
                    this.txtEndBalance.SaleStype = SaleStyle.Buy;
                    this.txtRepoAmount.SaleStype = SaleStyle.Buy;
                    this.txtEndBalance.SaleStype = SaleStyle.Buy;
                    break;
                case 110://质押式逆回购
                    this.txtFirstBalance.SaleStype = SaleStyle.Sale;
                    this.txtOrgRepoRate.SaleStype = SaleStyle.Sale;
                    this.txtEndBalance.SaleStype = SaleStyle.Sale;
                    this.txtRepoAmount.SaleStype = SaleStyle.Sale;
                    this.txtEndBalance.SaleStype = SaleStyle.Sale;
                    break;
                default:
                    this.txtFirstBalance.SaleStype = SaleStyle.Default;
                    this.txtOrgRepoRate.SaleStype = SaleStyle.Default;
                    this.txtEndBalance.SaleStype = SaleStyle.Default;
                    this.txtRepoAmount.SaleStype = SaleStyle.Default;
                    this.txtEndBalance.SaleStype = SaleStyle.Default;
                    break;
            }
            // Repaints the form so the new styles show at once.
            this.Refresh();
        }

        private void nudNetPrice_Leave(object sender, EventArgs e)
        {
            // Wired to txtRepoRate's Leave event. That control's Name in the layout is
            // "OrgRepoRate".
            ControlValueChanged("OrgRepoRate");
        }

        private void dtpEndDeal_Leave(object sender, EventArgs e)
        {
            // The end-date picker recalculates both on value change and on leave, so one edit can
            // run the same branch twice. The branch only recomputes from the current values, so a
            // second run gives the same result.
            ControlValueChanged("repoEndDate");
        }

        private void txtOccupiedDays_Leave(object sender, EventArgs e)
        {
            // Wired to txtOccupiedDays, whose Name in the layout is "RealDays".
            ControlValueChanged("RealDays");
        }

        /// <summary>
        /// The button is disabled first to stop a second submission while one is pending. The
        /// presenter's callbacks (RecoverBtnOrder, FailHandle, OrderResult) enable it again.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            this.btnOrder.Enabled = false;
            // SetEntity must run before the date check, because the check reads DownPayMentDate
            // from the entity, not from the picker.
            SetEntity();

            // The first settlement date must equal the current Shanghai business date, or nothing
            // is sent.
            if (localFixedInsContinueOrderEntity.DownPayMentDate != GContext.Get<IAppSession>().BizDate.ShBizDate)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "首次结算日期必须为京沪交易日！", true);
                this.btnOrder.Enabled = true;
                return;
            }

            // The presenter gets the same entity instance that OrderResult later reads for the
            // result display.
            this._pre.Order(this.localFixedInsContinueOrderEntity, this);
        }

        private void SetEntity()
        {
            // Copies the typed text into Value, so a seat or trader code not in the dropdown list
            // is still used and validated.
            this.txtRivalSeat.Value = this.txtRivalSeat.Text;
            this.txtRivalTradercode.Value = this.txtRivalTradercode.Text;
            // Convert.ToInt32 throws FormatException on non-numeric combo text.
            localFixedInsContinueOrderEntity.FundId = Convert.ToInt32(cmbFund.Value);
            localFixedInsContinueOrderEntity.AssetId = Convert.ToInt32(this.cmbAsset.AssetId);
            localFixedInsContinueOrderEntity.CombiId = Convert.ToInt32(this.cmbAsset.ComboId);
            localFixedInsContinueOrderEntity.StockCode = this.cmbStock.StockCode;
            localFixedInsContinueOrderEntity.MarketNo = Convert.ToInt32(this.cmbStock.MarketNo);
            localFixedInsContinueOrderEntity.StockName = this.cmbStock.StockName;
            localFixedInsContinueOrderEntity.EntrustDirection = Convert.ToInt32(this.cmbEntDirection.Value);
            // Amounts, rates and quantities are held as decimal in the controls and stored as
            // double in the entity.
            localFixedInsContinueOrderEntity.DownPayment = Convert.ToDouble(this.txtFirstBalance.Value);
            localFixedInsContinueOrderEntity.RepoRate = Convert.ToDouble(this.txtRepoRate.Value);
            localFixedInsContinueOrderEntity.RepoInterest = Convert.ToDouble(this.txtRepoInterest.Value);
            localFixedInsContinueOrderEntity.PledgeNum = Convert.ToDouble(this.txtRepoAmount.Value);
            // The integer form of the date, which btnOrder_Click compares with ShBizDate.
            localFixedInsContinueOrderEntity.DownPayMentDate = this.dtpFirstDeal.DateIntegerValue;
            localFixedInsContinueOrderEntity.OldPayMentDate = this.dtpOrgEndDeal.DateIntegerValue;
            localFixedInsContinueOrderEntity.OldOccupiedDays = Convert.ToInt32(txtOrgOccupiedDays.Value);
            localFixedInsContinueOrderEntity.PaymentDate = this.dtpEndDeal.DateIntegerValue;
            localFixedInsContinueOrderEntity.OccupiedDays = Convert.ToInt32(txtOccupiedDays.Value);
            localFixedInsContinueOrderEntity.AmountDue = Convert.ToDouble(this.txtEndBalance.Value);
            // Stored as the string form of the selector's number. OnLoad and SetControlValue parse
            // it back with Int32.Parse.
            localFixedInsContinueOrderEntity.OpponentNo = this.oRival.TradeRivalNo.ToString();
            localFixedInsContinueOrderEntity.RivalTradercode = this.txtRivalTradercode.Value;
            localFixedInsContinueOrderEntity.OpponentSeat = this.txtRivalSeat.Value.ToString();
            localFixedInsContinueOrderEntity.HgDays = this.txtRepoDays.ToDouble();
            // txtDealNo is not registered in the "Order" validation group, so whatever text it
            // holds is sent.
            localFixedInsContinueOrderEntity.DealNo = this.txtDealNo.Value.ToString();
            // The contact comes from the counterparty selector. oRival_HSValidating requires it to
            // be non-zero.
            localFixedInsContinueOrderEntity.ContactId = this.oRival.LinkManNo;

        }

        /// <summary>
        /// Loads the deal being rolled over. This must be called before the form loads, because
        /// OnLoad reads _tempXyhgCache.
        /// </summary>
        public void SetInitData(OrderFormEventArgs entity)
        {
            // Stays empty when the deal has no cached stock entries.
            var contractNo = string.Empty;
            // Only the first cached stock entry for the deal supplies the contract number.
            var equityInsStockCaches = GContext.Get<IClientCacheReader>().EquityInsStock.Get1(entity.InsId);
            if (equityInsStockCaches != null && equityInsStockCaches.Count > 0)
            {
                contractNo = equityInsStockCaches[0].ContractNo;
            }
            // Used only as a match key in the register lookup below.
            var stockholderId = this._pre.GetCombiStockholderId(entity.CombiId, 1);

            // The original repo record is matched on contract, market 1, stockholder and
            // direction. Direction 109 maps to 103, and every other direction maps to 104.
            this._tempXyhgCache = GContext.Get<IClientCacheReader>().XyhgRegister.Find(new Predicate<IXyhgRegisterCache>((b) =>
            {
                if (b.ContractNo == contractNo
                && b.MarketNo == 1
                && b.EntrustDirection == (entity.EntrustDirectID == 109 ? 103 : 104)
                && b.StockholderId == stockholderId)
                {
                    return true;
                }
                return false;
            }));


            // Matches the deal's InsId and the logged-in operator's company. SetControlValue
            // repeats the same match to pick the stock.
            this._tempPledBond = GContext.Get<IClientCacheReader>().InsPledgedBond.Find(new Predicate<IInsPledgedBondCache>((b) =>
            {
                if (b.InsId == entity.InsId
                && b.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId)
                {
                    return true;
                }
                return false;
            }));

            // Kept so the reset button can rebuild the form from the original deal.
            oldOrderEntity = entity;
            // A fresh entity replaces the one edited so far, so a reset through this method
            // discards every change made on the form.
            this.localFixedInsContinueOrderEntity = new FixedInsContinueOrderEntity
            {
                FundId = entity.FundId,
                AssetId = entity.AssetId,
                CombiId = entity.CombiId,
                StockCode = entity.StockCode,
                MarketNo = entity.MarketNo,
                StockName = entity.StockName,
                EntrustDirection = entity.EntrustDirectID,
                DownPayment = entity.TransactionBalance, //基础交易金额
                RepoRate = entity.RepoRate,
                RepoInterest = entity.RepoInterest, //购回利息
                PledgeNum = entity.ImpawnAmount,
                DownPayMentDate = entity.DownPayMentDate,
                OldPayMentDate = entity.OldPayMentDate,
                OldOccupiedDays = entity.OldOccupiedDays,
                PaymentDate = entity.PaymentDate,
                OccupiedDays = entity.ActualHoldingDays,
                AmountDue = entity.DueBalance, //到期结算金额
                RivalTradercode = entity.RivalTradercode,
                OpponentNo = entity.TradeRivalNo.ToString(),
                OpponentSeat = entity.RivalSeat,
                LinkMan = entity.Linkman,
                ContactId = entity.ContactId,
                HgDays = entity.RepoDays,
                EngagedNo = entity.EngagedNo,
                InsId = entity.InsId,
                InsStockId = entity.InsStockId,
                HgSerialNo = entity.HgSerialNo,
                MortgageRatio = entity.ConversionRatio
            };
            // SetControlValue reads only this new entity and the two cached records found above.
            SetControlValue();
        }

        /// <summary>
        /// Fills the controls from the entity and from the two cached original deal records. The
        /// order matters: txtMRate must be set before the "OrgRepoAmount" recalculation reads it.
        /// The final "OldRepoDate" call recomputes the end date from the repo days, replacing the
        /// PaymentDate loaded above.
        /// </summary>
        private void SetControlValue()
        {
            this.cmbFund.Value = localFixedInsContinueOrderEntity.FundId.ToString();
            this.cmbAsset.Value = this.localFixedInsContinueOrderEntity.AssetId.ToString();
            var pledgeBond = GContext.Get<IClientCacheReader>().InsPledgedBond
                .Find(b => b.InsId == this.localFixedInsContinueOrderEntity.InsId
                && b.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            // The stock comes from the pledged-bond record's report code and market, not from the
            // entity's StockCode. The match is expected to succeed, because its members are read
            // directly.
            this.cmbStock.SelectedStockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(pledgeBond.ReportCode, pledgeBond.MarketNo, false);
            this.cmbEntDirection.Includes = localFixedInsContinueOrderEntity.EntrustDirection.ToString();
            this.cmbEntDirection.RefreshData();
            this.txtFirstBalance.Value = Convert.ToDecimal(this.localFixedInsContinueOrderEntity.DownPayment);
            // The current first settlement amount cannot be raised above the original deal's
            // amount.
            this.txtFirstBalance.Maximum = Convert.ToDecimal(this.localFixedInsContinueOrderEntity.DownPayment);
            this.txtRepoRate.Value = Convert.ToDecimal(this.localFixedInsContinueOrderEntity.RepoRate);
            this.txtRepoInterest.Value = Convert.ToDecimal(this.localFixedInsContinueOrderEntity.RepoInterest);
            this.txtRepoAmount.Value = Convert.ToDecimal(this.localFixedInsContinueOrderEntity.PledgeNum);
            // A zero date in the entity leaves the picker at whatever value it already holds.
            if (this.localFixedInsContinueOrderEntity.DownPayMentDate != 0)
            {
                this.dtpFirstDeal.Value = FormHelper.IntToDate(this.localFixedInsContinueOrderEntity.DownPayMentDate);
            }
            if (this.localFixedInsContinueOrderEntity.PaymentDate != 0)
            {
                this.dtpEndDeal.Value = FormHelper.IntToDate(this.localFixedInsContinueOrderEntity.PaymentDate);
            }
            this.txtRepoDays.Value = Convert.ToDecimal(this.localFixedInsContinueOrderEntity.HgDays);
            // Example: an end date 14 days after the first date gives 14. The final
            // ControlValueChanged call recomputes this value.
            this.txtOccupiedDays.Value = this.dtpEndDeal.Value.Subtract(this.dtpFirstDeal.Value).Days;

            // The seat is placed as a value even when it is not in the remembered history list.
            this.txtRivalSeat.Value = this.localFixedInsContinueOrderEntity.OpponentSeat;
            // A trader code already on the deal is shown and locked. Without one, the field is
            // cleared and left editable.
            if (localFixedInsContinueOrderEntity.RivalTradercode == null
               || string.Empty == localFixedInsContinueOrderEntity.RivalTradercode.Trim())
            {
                this.txtRivalTradercode.Enabled = true;
                txtRivalTradercode.Clear();
            }
            else
            {
                this.txtRivalTradercode.Enabled = false;
                this.txtRivalTradercode.Value = localFixedInsContinueOrderEntity.RivalTradercode;
            }
            this.oRival.SetTradeRivalNo(Int32.Parse(localFixedInsContinueOrderEntity.OpponentNo), localFixedInsContinueOrderEntity.ContactId);

            // This end balance comes from the loaded interest and is provisional. The final
            // recalculation replaces both the interest and the end balance.
            this.txtEndBalance.Value = this.txtFirstBalance.Value + this.txtRepoInterest.Value;

            this.txtOrgRepoAmount.Value = Convert.ToDecimal(this._tempPledBond.MortgageAmount); //原购回初期融券数量
            this.txtOrgMRate.Value = Convert.ToDecimal(this._tempPledBond.MortgageRatio);//原购回在押比例
            this.txtOrgFirstBalance.Value = Convert.ToDecimal(this._tempXyhgCache.DealBalance);//原购回初期结算金额
            this.txtOrgRepoRate.Value = Convert.ToDecimal(this._tempXyhgCache.HgRate);//原购回利率
            this.txtMRate.Value = Convert.ToDecimal(this._tempPledBond.MortgageRatio);
            // Recomputes the first settlement amount from par value, the pledged quantity and
            // txtMRate, replacing the DownPayment value set above, then derives the ratio back
            // from it.
            ControlValueChanged("OrgRepoAmount");//控制动态计算首期结算金额及在押比例
            this.txtOrgRepoInterest.Value = Convert.ToDecimal(this._tempXyhgCache.HgInterest);

            // The original end balance is the original deal balance plus its interest, summed
            // before the decimal conversion.
            this.txtOrgEndBalance.Value = Convert.ToDecimal(this._tempXyhgCache.DealBalance + this._tempXyhgCache.HgInterest);

            this.txtOrgRepoDays.Value = Convert.ToDecimal(this._tempXyhgCache.HgDays);
            this.txtOrgRivalTradercode.Value = this._tempXyhgCache.RivalTradercode;
            // Both original dates come from integer dates on the register record. Their calendar
            // gap becomes the original occupied days below.
            this.dtpOrgFirstDeal.Value = FormHelper.IntToDate(_tempXyhgCache.HgDealDate);
            dtpOrgEndDeal.Value = FormHelper.IntToDate(_tempXyhgCache.ActualGhDate);
            this.oOrgRival.SetTradeRivalNo(this._tempXyhgCache.TradeRivalNo, this._tempXyhgCache.ContactId);
            // The original counterparty seat is shown in txtOpponetContact.
            this.txtOpponetContact.Value = this._tempXyhgCache.RivalSeat;
            // Example: original dates seven calendar days apart give 7.
            this.txtOrgOccupiedDays.Value = this.dtpOrgEndDeal.Value.Subtract(dtpOrgFirstDeal.Value).Days;
            // Must stay last, so the end date, occupied days, interest and end balance reflect
            // every value loaded above.
            ControlValueChanged("OldRepoDate");
        }


        /// <summary>
        /// Invoke blocks the calling thread until the result is shown on the UI thread.
        /// </summary>
        public void OrderResult(RepoInsOrderOut result)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<RepoInsOrderOut>(OrderResult), new object[] { result });
                return;
            }

            // Built from the entity that was sent with the order, plus the serial number and error
            // fields from the result.
            RepoTradeResultForm resultForm = new RepoTradeResultForm
            {
                AssetId = this.localFixedInsContinueOrderEntity.AssetId,
                ComboId = this.localFixedInsContinueOrderEntity.CombiId,
                FundId = this.localFixedInsContinueOrderEntity.FundId,
                InsId = this.localFixedInsContinueOrderEntity.InsId,
                DetailSequnce = result.RealdealSerialNo,
                MarketNo = this.localFixedInsContinueOrderEntity.MarketNo,
                ReportCode = this.localFixedInsContinueOrderEntity.StockCode,
                StockName = this.localFixedInsContinueOrderEntity.StockName,
                Value = Convert.ToDouble(NumberHelper.StockNumberFormat(this.localFixedInsContinueOrderEntity.DownPayment / 100, StockNumberMode.Amount, 1)),
                Price = this.localFixedInsContinueOrderEntity.RepoRate,
                EntrustDirection = this.localFixedInsContinueOrderEntity.EntrustDirection,
                ErrorNo = result.ErrorNo,
                ErrorInfo = result.ErrorInfo
            };

            // Recent counterparty seats and trader codes are recorded only when the order
            // succeeds.
            if (result.ErrorNo == 0)
            {
                saveOpponentRecord();
            }

            // The order button is enabled again for failures as well as successes, before the
            // result dialog opens.
            this.btnOrder.Enabled = true;
            List<RepoTradeResultForm> resultFormList = new List<RepoTradeResultForm>
            {
                resultForm
            };

            // Shows a one-row result list. The prompt, success and failure texts come from the
            // resources.
            ResultForm.ShowCustomInfo<RepoTradeResultForm>(this.FindForm(), resultFormList, Resources.FormatPrompt
            , true, Resources.SendSucess, Resources.SendFail, "关闭");
            // The refresh callback runs before the form closes.
            if (closeAfterFresh != null)
                closeAfterFresh();
            // Close runs after ShowCustomInfo returns, whether the order succeeded or failed.
            this.Close();
        }

        private void txtRepoDays_Leave(object sender, EventArgs e)
        {
            ControlValueChanged("OldRepoDate");
        }

        /// <summary>
        /// 获取下一交易日
        /// </summary>
        private int GetNextTradeDate(int currentDate, int n, int marketNo = 1)
        {
            // marketNo is not passed by ControlValueChanged, so lookups there use the default of
            // 1.
            var input = new LSINPUT_系统类_N天后首个交易日获取()
            {
                BusinessDate = currentDate,
                DayCount = n,
                MarketNo = marketNo,
            };
            LSOUTPUT_系统类_N天后首个交易日获取 output;
            try
            {
                // Called with the session's company id. The reply is awaited here, so the
                // repo-days recalculation waits for it.
                output = GContext.Get<LSController>().LS_系统类_N天后首个交易日获取.Call(input, GContext.Get<IAppSession>().CompanyId);
                if (output == null)
                {
                    // This OException is thrown inside the try, so the catch below wraps it in a
                    // second OException.
                    throw new OException(Resources.GetTradeDayError, Resources.NullReturn, false);
                }
            }
            catch (Exception ex)
            {
                throw new OException(Resources.GetTradeDayError, ex, false);
            }
            // The trading date comes back as an integer date, which the caller turns into a
            // DateTime with FormHelper.IntToDate.
            return output.TradeDate;
        }

        /// <summary>
        /// Reloads everything from the original deal and clears the deal number.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // SetInitData rebuilds the entity and every filled control, but it does not touch
            // txtDealNo, so the deal number is cleared separately.
            this.SetInitData(this.oldOrderEntity);
            this.txtDealNo.Value = string.Empty;
        }

        /// <summary>
        /// 融券数量验证
        /// </summary>
        private void txtRepoAmount_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // Only exactly zero fails here. Other values pass this handler.
            if (this.txtRepoAmount.Value == 0)
            {
                e.Result = false;
                e.ErrorMessage = "融券数量必须大于零";
            }
        }

        private void txtDealNo_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
        }
        /// <summary>
        /// Rejects only zero. The control's maximum is 365.
        /// </summary>
        private void txtRepoDays_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            if (this.txtRepoDays.Value == 0)
            {
                e.Result = false;
                e.ErrorMessage = "申报天数必须大于零";
            }
        }

        /// <summary>
        /// 校验交易对手
        /// </summary>
        private void oRival_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // The contact check runs only when a counterparty is chosen, so at most one of the two
            // messages appears.
            if (this.oRival.TradeRivalNo == 0)
            {
                e.Result = false;
                e.ErrorMessage = "交易对手必须选择。";
                return;
            }

            if (this.oRival.LinkManNo == 0)
            {
                e.Result = false;
                e.ErrorMessage = "对手联系人必须选择";
            }
        }

        /// <summary>
        /// 交易对手席位
        /// </summary>
        private void txtRivalSeat_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // Empty, null and whitespace-only values all count as blank.
            if (string.IsNullOrWhiteSpace(this.txtRivalSeat.Value))
            {
                e.Result = false;
                e.ErrorMessage = "交易对手席位不能为空";
            }
        }

        private void txtRivalTradercode_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // When the deal already has a trader code, SetControlValue fills this field and
            // disables it, so this check passes for loaded deals.
            if (string.IsNullOrWhiteSpace(this.txtRivalTradercode.Value))
            {
                e.Result = false;
                e.ErrorMessage = "交易对手终端号不能为空";
            }
        }

        private void txtMRate_Leave(object sender, EventArgs e)
        {
            // txtMRate has the Name "OrgRepoAmount" in the layout, so leaving the ratio field
            // recomputes the first settlement amount and then the ratio again.
            ControlValueChanged("OrgRepoAmount");
        }

        /// <summary>
        /// Returns 0 when the bond is not cached. Cache lookup exceptions are wrapped in
        /// OException.
        /// </summary>
        private double GetParValue(string stockCode, int marketNo)
        {
            // Stays 0 unless a cached bond is found. The calculation in ControlValueChanged then
            // yields 0 for the first settlement amount.
            double parValue = 0;
            try
            {
                var model = GContext.Get<IClientCacheReader>().FixedBond.GetPK(stockCode, marketNo, true);
                if (model == null || model.IsNull())
                    return 0;
                // ControlValueChanged calls this twice per amount recalculation, once for the
                // amount and once for the ratio.
                parValue = model.CurrFacePrice;
            }
            catch (Exception ex)
            {
                throw new OException("获取面额出错！", ex, true);
            }
            return parValue;
        }

        /// <summary>
        /// 交易对手保存
        /// </summary>
        private void saveOpponentRecord()
        {
            // Reads Value, which SetEntity filled from the typed text, so a seat the user typed by
            // hand enters the history.
            DealWithList(RepoOpponentRecordEntity.Instance.OpponentSeatList, this.txtRivalSeat.Value);
            DealWithList(RepoOpponentRecordEntity.Instance.OpponentNoList, this.txtRivalTradercode.Value);
            // The presenter saves the whole shared record after both lists have been updated.
            this._pre.OpponentRecordSave(RepoOpponentRecordEntity.Instance);
        }

        /// <summary>
        /// Keeps a most-recent-first list of at most OPPONENT_RECORD_MAX_COUNT distinct values. A
        /// blank value leaves the list unchanged.
        /// </summary>
        private void DealWithList(List<string> args, string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Reversing puts the newest entry at the end, so Add appends the newest value and
                // RemoveAt(0) drops the oldest. The list is reversed back afterwards. Example:
                // with [B, A] and value A, the result is [A, B].
                args.Reverse();
                if (!(args.Contains(value)))
                {
                    args.Add(value);
                }
                else
                {
                    // An existing value is moved to the newest position rather than added a second
                    // time.
                    args.Remove(value);
                    args.Add(value);
                }
                if (args.Count > OPPONENT_RECORD_MAX_COUNT)
                {
                    // Example: eight stored values plus a new one make nine. Removing index 0 of
                    // the reversed list drops the oldest, which leaves eight.
                    args.RemoveAt(0);
                }
                args.Reverse();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container if one exists, then lets the base form dispose its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out an eight-column table. Columns 0 and 4 hold the disabled original-deal fields,
        /// and columns 2 and 6 hold the new-deal fields, with a dashed separator in column 3. Some
        /// controls are registered with btnOrder under the "Order" group: the trader code, the
        /// counterparty, the repo amount, the asset, the repo days and the seat. The Names given to
        /// txtRepoDays, txtMRate, txtRepoRate, txtOccupiedDays and dtpEndDeal match the keys that
        /// their handlers pass to ControlValueChanged. In this layout, only the rate, ratio, repo
        /// days, counterparty, seat, trader code and deal number are enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOrder = new O.BizControl.BaseControl.OFlatButtonH30();
            this.txtRivalTradercode = new O.BizControl.BaseControl.OLabelComboBox();
            this.oRival = new O.EquityCommon.RivalSelect();
            this.txtRepoAmount = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.cmbAsset = new O.BizControl.OComboAsset();
            this.txtRepoDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtRivalSeat = new O.BizControl.BaseControl.OLabelComboBox();
            this.btnReset = new O.BizControl.BaseControl.OFlatButtonH30();
            this.txtDealNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.pnlMain = new O.BizControl.BaseControl.OPanel();
            this.oTableLayoutPanel2 = new O.BizControl.BaseControl.OTableLayoutPanel();
            this.txtOrgRivalTradercode = new O.BizControl.BaseControl.OLabelTextBox();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.txtMRate = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtOrgMRate = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtOrgRepoAmount = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.cmbFund = new O.BizControl.ComboFund();
            this.cmbEntDirection = new O.EquityCommon.ComboEntrustDirection();
            this.txtOrgFirstBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtFirstBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtOrgRepoRate = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtRepoRate = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtOrgRepoInterest = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtRepoInterest = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtOrgEndBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtEndBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtOrgRepoDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtOrgOccupiedDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtOccupiedDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.dtpOrgFirstDeal = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.dtpFirstDeal = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.dtpEndDeal = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cmbStock = new O.BizControl.ComboStockHorizontal();
            this.txtOpponetContact = new O.BizControl.BaseControl.OLabelTextBox();
            this.oOrgRival = new O.EquityCommon.RivalSelect();
            this.dtpOrgEndDeal = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.btnLinkMan = new O.BizControl.BaseControl.OFlatButton();
            this.oFlatButton4 = new O.BizControl.BaseControl.OFlatButton();
            this.panel1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.oTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOrder);
            this.panel1.Controls.Add(this.btnReset);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 314);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1134, 45);
            this.panel1.TabIndex = 15;
            // 
            // btnOrder
            // 
            this.btnOrder.EButtonType = ((O.BizControl.BaseControl.EButtonTypeH30)(7));
            this.btnOrder.EnabledValidate = true;
            this.btnOrder.Font = new System.Drawing.Font("", 10F);
            this.btnOrder.Location = new System.Drawing.Point(1054, 5);
            this.btnOrder.MaximumSize = new System.Drawing.Size(76, 30);
            this.btnOrder.MinimumSize = new System.Drawing.Size(76, 30);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(76, 30);
            this.btnOrder.TabIndex = 28;
            this.btnOrder.Text = Resources.FormatPrompt;
            this.btnOrder.ValidateGroup = "Order";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // txtRivalTradercode
            // 
            this.txtRivalTradercode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRivalTradercode.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtRivalTradercode.Font = new System.Drawing.Font("", 10F);
            this.txtRivalTradercode.LabelText = "";
            this.txtRivalTradercode.LabelWidth = 110;
            this.txtRivalTradercode.Location = new System.Drawing.Point(858, 179);
            this.txtRivalTradercode.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtRivalTradercode.MaxLength = 32;
            this.txtRivalTradercode.Name = "txtRivalTradercode";
            this.txtRivalTradercode.Size = new System.Drawing.Size(266, 28);
            this.txtRivalTradercode.TabIndex = 212;
            this.btnOrder.SetValidateGroup(this.txtRivalTradercode, "Order");
            // 
            // oRival
            // 
            this.oRival.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oRival.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oRival.LabelContext = "";
            this.oRival.LabelWidth = 110;
            this.oRival.Location = new System.Drawing.Point(858, 145);
            this.oRival.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.oRival.Name = "oRival";
            this.oRival.Size = new System.Drawing.Size(266, 31);
            this.oRival.TabIndex = 207;
            this.btnOrder.SetValidateGroup(this.oRival, "Order");
            // 
            // txtRepoAmount
            // 
            this.txtRepoAmount.DataRangeType = ((HSUCF.Controls.NumericRangeType)(42));
            this.txtRepoAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRepoAmount.Enabled = false;
            this.txtRepoAmount.ErrorMessage = "";
            this.txtRepoAmount.Font = new System.Drawing.Font("", 10F);
            this.txtRepoAmount.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.txtRepoAmount.LabelText = "";
            this.txtRepoAmount.LabelUnitWidth = 24;
            this.txtRepoAmount.LabelWidth = 95;
            this.txtRepoAmount.Location = new System.Drawing.Point(286, 77);
            this.txtRepoAmount.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtRepoAmount.MaxAllow = true;
            this.txtRepoAmount.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.txtRepoAmount.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.txtRepoAmount.Name = "txtRepoAmount";
            this.txtRepoAmount.NumericUpDownUnit = "";
            this.txtRepoAmount.Size = new System.Drawing.Size(266, 28);
            this.txtRepoAmount.TabIndex = 164;
            this.txtRepoAmount.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.txtRepoAmount, "Order");
            this.txtRepoAmount.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.txtRepoAmount_HSValidating);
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
            this.cmbAsset.LabelWidth = 95;
            this.cmbAsset.Location = new System.Drawing.Point(286, 10);
            this.cmbAsset.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.cmbAsset.MarketLimit = "";
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.OperateRight = ((O.BizControl.BaseControl.OperateRight)(1));
            this.cmbAsset.Size = new System.Drawing.Size(266, 28);
            this.cmbAsset.TabIndex = 5;
            this.btnOrder.SetValidateGroup(this.cmbAsset, "Order");
            this.cmbAsset.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbAsset_ValueChanged);
            // 
            // txtRepoDays
            // 
            this.txtRepoDays.DataRangeType = ((HSUCF.Controls.NumericRangeType)(1));
            this.txtRepoDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRepoDays.ErrorMessage = "";
            this.txtRepoDays.Font = new System.Drawing.Font("", 10F);
            this.txtRepoDays.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtRepoDays.LabelText = "";
            this.txtRepoDays.LabelUnitWidth = 24;
            this.txtRepoDays.LabelWidth = 110;
            this.txtRepoDays.Location = new System.Drawing.Point(858, 10);
            this.txtRepoDays.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtRepoDays.MaxAllow = true;
            this.txtRepoDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.txtRepoDays.Name = "OldRepoDate";
            this.txtRepoDays.NumericUpDownUnit = "";
            this.txtRepoDays.Size = new System.Drawing.Size(266, 28);
            this.txtRepoDays.TabIndex = 194;
            this.txtRepoDays.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.txtRepoDays, "Order");
            this.txtRepoDays.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.txtRepoDays_HSValidating);
            this.txtRepoDays.Leave += new System.EventHandler(this.txtRepoDays_Leave);
            // 
            // txtRivalSeat
            // 
            this.txtRivalSeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRivalSeat.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtRivalSeat.Font = new System.Drawing.Font("", 10F);
            this.txtRivalSeat.LabelText = "";
            this.txtRivalSeat.LabelWidth = 110;
            this.txtRivalSeat.Location = new System.Drawing.Point(858, 213);
            this.txtRivalSeat.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtRivalSeat.MaxLength = 20;
            this.txtRivalSeat.Name = "txtRivalSeat";
            this.txtRivalSeat.Size = new System.Drawing.Size(266, 28);
            this.txtRivalSeat.TabIndex = 191;
            this.btnOrder.SetValidateGroup(this.txtRivalSeat, "Order");
            // 
            // btnReset
            // 
            this.btnReset.EButtonType = ((O.BizControl.BaseControl.EButtonTypeH30)(1));
            this.btnReset.Font = new System.Drawing.Font("", 10F);
            this.btnReset.Location = new System.Drawing.Point(971, 5);
            this.btnReset.MaximumSize = new System.Drawing.Size(76, 30);
            this.btnReset.MinimumSize = new System.Drawing.Size(76, 30);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(76, 30);
            this.btnReset.TabIndex = 26;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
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
            this.txtDealNo.LabelWidth = 110;
            this.txtDealNo.Location = new System.Drawing.Point(858, 247);
            this.txtDealNo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtDealNo.MaxLength = 32;
            this.txtDealNo.MinLength = 1;
            this.txtDealNo.Name = "txtDealNo";
            this.txtDealNo.Size = new System.Drawing.Size(266, 28);
            this.txtDealNo.TabIndex = 205;
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMain.Controls.Add(this.oTableLayoutPanel2);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 33);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1134, 281);
            this.pnlMain.TabIndex = 120;
            // 
            // oTableLayoutPanel2
            // 
            this.oTableLayoutPanel2.BackColorStyle = ((O.BizControl.BaseControl.PnlBackColorEnum)(0));
            this.oTableLayoutPanel2.ColumnCount = 8;
            this.oTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.oTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.oTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.oTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.oTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.oTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.oTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.oTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.oTableLayoutPanel2.Controls.Add(this.txtRivalTradercode, 6, 5);
            this.oTableLayoutPanel2.Controls.Add(this.txtOrgRivalTradercode, 4, 5);
            this.oTableLayoutPanel2.Controls.Add(this.oRival, 6, 4);
            this.oTableLayoutPanel2.Controls.Add(this.oSeparateLabel1, 3, 0);
            this.oTableLayoutPanel2.Controls.Add(this.txtMRate, 2, 3);
            this.oTableLayoutPanel2.Controls.Add(this.txtRepoAmount, 2, 2);
            this.oTableLayoutPanel2.Controls.Add(this.txtOrgMRate, 0, 3);
            this.oTableLayoutPanel2.Controls.Add(this.txtOrgRepoAmount, 0, 2);
            this.oTableLayoutPanel2.Controls.Add(this.cmbFund, 0, 0);
            this.oTableLayoutPanel2.Controls.Add(this.cmbAsset, 2, 0);
            this.oTableLayoutPanel2.Controls.Add(this.cmbEntDirection, 2, 1);
            this.oTableLayoutPanel2.Controls.Add(this.txtOrgFirstBalance, 0, 4);
            this.oTableLayoutPanel2.Controls.Add(this.txtFirstBalance, 2, 4);
            this.oTableLayoutPanel2.Controls.Add(this.txtOrgRepoRate, 0, 5);
            this.oTableLayoutPanel2.Controls.Add(this.txtRepoRate, 2, 5);
            this.oTableLayoutPanel2.Controls.Add(this.txtOrgRepoInterest, 0, 6);
            this.oTableLayoutPanel2.Controls.Add(this.txtRepoInterest, 2, 6);
            this.oTableLayoutPanel2.Controls.Add(this.txtOrgEndBalance, 0, 7);
            this.oTableLayoutPanel2.Controls.Add(this.txtEndBalance, 2, 7);
            this.oTableLayoutPanel2.Controls.Add(this.txtOrgRepoDays, 4, 0);
            this.oTableLayoutPanel2.Controls.Add(this.txtRepoDays, 6, 0);
            this.oTableLayoutPanel2.Controls.Add(this.txtOrgOccupiedDays, 4, 1);
            this.oTableLayoutPanel2.Controls.Add(this.txtOccupiedDays, 6, 1);
            this.oTableLayoutPanel2.Controls.Add(this.txtRivalSeat, 6, 6);
            this.oTableLayoutPanel2.Controls.Add(this.dtpOrgFirstDeal, 4, 2);
            this.oTableLayoutPanel2.Controls.Add(this.dtpFirstDeal, 6, 2);
            this.oTableLayoutPanel2.Controls.Add(this.dtpEndDeal, 6, 3);
            this.oTableLayoutPanel2.Controls.Add(this.txtDealNo, 6, 7);
            this.oTableLayoutPanel2.Controls.Add(this.cmbStock, 0, 1);
            this.oTableLayoutPanel2.Controls.Add(this.txtOpponetContact, 4, 6);
            this.oTableLayoutPanel2.Controls.Add(this.oOrgRival, 4, 4);
            this.oTableLayoutPanel2.Controls.Add(this.dtpOrgEndDeal, 4, 3);
            this.oTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.oTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.oTableLayoutPanel2.MinimumSize = new System.Drawing.Size(500, 254);
            this.oTableLayoutPanel2.Name = "oTableLayoutPanel2";
            this.oTableLayoutPanel2.RowCount = 9;
            this.oTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.oTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.oTableLayoutPanel2.Size = new System.Drawing.Size(1134, 281);
            this.oTableLayoutPanel2.TabIndex = 1;
            // 
            // txtOrgRivalTradercode
            // 
            this.txtOrgRivalTradercode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrgRivalTradercode.Enabled = false;
            this.txtOrgRivalTradercode.Font = new System.Drawing.Font("", 10F);
            this.txtOrgRivalTradercode.FontSizeType = ((O.BizControl.BaseControl.FontSizeType)(0));
            this.txtOrgRivalTradercode.LabelText = "";
            this.txtOrgRivalTradercode.LabelWidth = 120;
            this.txtOrgRivalTradercode.Location = new System.Drawing.Point(572, 179);
            this.txtOrgRivalTradercode.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOrgRivalTradercode.MaxLength = 32;
            this.txtOrgRivalTradercode.Name = "txtOrgRivalTradercode";
            this.txtOrgRivalTradercode.Size = new System.Drawing.Size(266, 28);
            this.txtOrgRivalTradercode.TabIndex = 211;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oSeparateLabel1.Location = new System.Drawing.Point(562, 11);
            this.oSeparateLabel1.Margin = new System.Windows.Forms.Padding(10, 11, 3, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oTableLayoutPanel2.SetRowSpan(this.oSeparateLabel1, 8);
            this.oSeparateLabel1.SeparateDirection = ((O.BizControl.BaseControl.SeparateDirection)(0));
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(7, 267);
            this.oSeparateLabel1.TabIndex = 200;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // txtMRate
            // 
            this.txtMRate.DecimalPlaces = 3;
            this.txtMRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMRate.Font = new System.Drawing.Font("", 10F);
            this.txtMRate.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.txtMRate.LabelText = "";
            this.txtMRate.LabelUnitWidth = 24;
            this.txtMRate.LabelWidth = 95;
            this.txtMRate.Location = new System.Drawing.Point(286, 111);
            this.txtMRate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtMRate.MaxAllow = true;
            this.txtMRate.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtMRate.Name = "OrgRepoAmount";
            this.txtMRate.NumericUpDownUnit = "";
            this.txtMRate.Size = new System.Drawing.Size(266, 28);
            this.txtMRate.TabIndex = 165;
            this.txtMRate.Leave += new System.EventHandler(this.txtMRate_Leave);
            // 
            // txtOrgMRate
            // 
            this.txtOrgMRate.DecimalPlaces = 3;
            this.txtOrgMRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrgMRate.Enabled = false;
            this.txtOrgMRate.Font = new System.Drawing.Font("", 10F);
            this.txtOrgMRate.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.txtOrgMRate.LabelText = "";
            this.txtOrgMRate.LabelUnitWidth = 24;
            this.txtOrgMRate.LabelWidth = 110;
            this.txtOrgMRate.Location = new System.Drawing.Point(0, 111);
            this.txtOrgMRate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOrgMRate.MaxAllow = true;
            this.txtOrgMRate.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtOrgMRate.Name = "txtOrgMRate";
            this.txtOrgMRate.NumericUpDownUnit = "";
            this.txtOrgMRate.Size = new System.Drawing.Size(266, 28);
            this.txtOrgMRate.TabIndex = 159;
            // 
            // txtOrgRepoAmount
            // 
            this.txtOrgRepoAmount.DataRangeType = ((HSUCF.Controls.NumericRangeType)(42));
            this.txtOrgRepoAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrgRepoAmount.Enabled = false;
            this.txtOrgRepoAmount.ErrorMessage = "";
            this.txtOrgRepoAmount.Font = new System.Drawing.Font("", 10F);
            this.txtOrgRepoAmount.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.txtOrgRepoAmount.LabelText = "";
            this.txtOrgRepoAmount.LabelUnitWidth = 24;
            this.txtOrgRepoAmount.LabelWidth = 110;
            this.txtOrgRepoAmount.Location = new System.Drawing.Point(0, 77);
            this.txtOrgRepoAmount.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOrgRepoAmount.MaxAllow = true;
            this.txtOrgRepoAmount.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.txtOrgRepoAmount.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.txtOrgRepoAmount.Name = "txtOrgRepoAmount";
            this.txtOrgRepoAmount.NumericUpDownUnit = "";
            this.txtOrgRepoAmount.Size = new System.Drawing.Size(266, 28);
            this.txtOrgRepoAmount.TabIndex = 8;
            this.txtOrgRepoAmount.ThousandsSeparator = true;
            // 
            // cmbFund
            // 
            this.cmbFund.CompanyID = null;
            this.cmbFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFund.Enabled = false;
            this.cmbFund.Font = new System.Drawing.Font("", 10F);
            this.cmbFund.LabelText = "";
            this.cmbFund.LabelWidth = 110;
            this.cmbFund.Location = new System.Drawing.Point(0, 10);
            this.cmbFund.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.cmbFund.MarketLimit = "";
            this.cmbFund.Name = "cmbFund";
            this.cmbFund.OperateRight = ((O.BizControl.BaseControl.OperateRight)(1));
            this.cmbFund.Size = new System.Drawing.Size(266, 28);
            this.cmbFund.TabIndex = 4;
            // 
            // cmbEntDirection
            // 
            this.cmbEntDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEntDirection.Enabled = false;
            this.cmbEntDirection.Font = new System.Drawing.Font("", 10F);
            this.cmbEntDirection.LabelText = "";
            this.cmbEntDirection.LabelWidth = 95;
            this.cmbEntDirection.Location = new System.Drawing.Point(286, 43);
            this.cmbEntDirection.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cmbEntDirection.MarketNo = "";
            this.cmbEntDirection.Name = "cmbEntDirection";
            this.cmbEntDirection.Size = new System.Drawing.Size(266, 28);
            this.cmbEntDirection.StockTypeID = "";
            this.cmbEntDirection.TabIndex = 7;
            this.cmbEntDirection.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbEntDirection_ValueChanged);
            // 
            // txtOrgFirstBalance
            // 
            this.txtOrgFirstBalance.DecimalPlaces = 2;
            this.txtOrgFirstBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrgFirstBalance.Enabled = false;
            this.txtOrgFirstBalance.ErrorMessage = "";
            this.txtOrgFirstBalance.Font = new System.Drawing.Font("", 10F);
            this.txtOrgFirstBalance.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtOrgFirstBalance.LabelText = "";
            this.txtOrgFirstBalance.LabelUnitWidth = 24;
            this.txtOrgFirstBalance.LabelWidth = 110;
            this.txtOrgFirstBalance.Location = new System.Drawing.Point(0, 145);
            this.txtOrgFirstBalance.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOrgFirstBalance.MaxAllow = true;
            this.txtOrgFirstBalance.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtOrgFirstBalance.Name = "txtOrgFirstBalance";
            this.txtOrgFirstBalance.NumericUpDownUnit = "";
            this.txtOrgFirstBalance.Size = new System.Drawing.Size(266, 28);
            this.txtOrgFirstBalance.TabIndex = 177;
            this.txtOrgFirstBalance.ThousandsSeparator = true;
            // 
            // txtFirstBalance
            // 
            this.txtFirstBalance.DecimalPlaces = 2;
            this.txtFirstBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFirstBalance.Enabled = false;
            this.txtFirstBalance.ErrorMessage = "";
            this.txtFirstBalance.Font = new System.Drawing.Font("", 10F);
            this.txtFirstBalance.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtFirstBalance.LabelText = "";
            this.txtFirstBalance.LabelUnitWidth = 24;
            this.txtFirstBalance.LabelWidth = 95;
            this.txtFirstBalance.Location = new System.Drawing.Point(286, 145);
            this.txtFirstBalance.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtFirstBalance.MaxAllow = true;
            this.txtFirstBalance.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtFirstBalance.Name = "txtFirstBalance";
            this.txtFirstBalance.NumericUpDownUnit = "";
            this.txtFirstBalance.Size = new System.Drawing.Size(266, 28);
            this.txtFirstBalance.TabIndex = 189;
            this.txtFirstBalance.ThousandsSeparator = true;
            // 
            // txtOrgRepoRate
            // 
            this.txtOrgRepoRate.DecimalPlaces = 3;
            this.txtOrgRepoRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrgRepoRate.Enabled = false;
            this.txtOrgRepoRate.Font = new System.Drawing.Font("", 10F);
            this.txtOrgRepoRate.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.txtOrgRepoRate.LabelText = "";
            this.txtOrgRepoRate.LabelUnitWidth = 24;
            this.txtOrgRepoRate.LabelWidth = 110;
            this.txtOrgRepoRate.Location = new System.Drawing.Point(0, 179);
            this.txtOrgRepoRate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOrgRepoRate.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.txtOrgRepoRate.Name = "txtOrgRepoRate";
            this.txtOrgRepoRate.NumericUpDownUnit = "";
            this.txtOrgRepoRate.Size = new System.Drawing.Size(266, 28);
            this.txtOrgRepoRate.TabIndex = 195;
            // 
            // txtRepoRate
            // 
            this.txtRepoRate.DecimalPlaces = 3;
            this.txtRepoRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRepoRate.Font = new System.Drawing.Font("", 10F);
            this.txtRepoRate.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.txtRepoRate.LabelText = "";
            this.txtRepoRate.LabelUnitWidth = 24;
            this.txtRepoRate.LabelWidth = 95;
            this.txtRepoRate.Location = new System.Drawing.Point(286, 179);
            this.txtRepoRate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtRepoRate.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.txtRepoRate.Name = "OrgRepoRate";
            this.txtRepoRate.NumericUpDownUnit = "";
            this.txtRepoRate.Size = new System.Drawing.Size(266, 28);
            this.txtRepoRate.TabIndex = 197;
            this.txtRepoRate.Leave += new System.EventHandler(this.nudNetPrice_Leave);
            // 
            // txtOrgRepoInterest
            // 
            this.txtOrgRepoInterest.DecimalPlaces = 2;
            this.txtOrgRepoInterest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrgRepoInterest.Enabled = false;
            this.txtOrgRepoInterest.Font = new System.Drawing.Font("", 10F);
            this.txtOrgRepoInterest.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtOrgRepoInterest.LabelText = "";
            this.txtOrgRepoInterest.LabelUnitWidth = 24;
            this.txtOrgRepoInterest.LabelWidth = 110;
            this.txtOrgRepoInterest.Location = new System.Drawing.Point(0, 213);
            this.txtOrgRepoInterest.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOrgRepoInterest.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtOrgRepoInterest.Name = "txtOrgRepoInterest";
            this.txtOrgRepoInterest.NumericUpDownUnit = "";
            this.txtOrgRepoInterest.Size = new System.Drawing.Size(266, 28);
            this.txtOrgRepoInterest.TabIndex = 196;
            // 
            // txtRepoInterest
            // 
            this.txtRepoInterest.DecimalPlaces = 2;
            this.txtRepoInterest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRepoInterest.Enabled = false;
            this.txtRepoInterest.Font = new System.Drawing.Font("", 10F);
            this.txtRepoInterest.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtRepoInterest.LabelText = "";
            this.txtRepoInterest.LabelUnitWidth = 24;
            this.txtRepoInterest.LabelWidth = 95;
            this.txtRepoInterest.Location = new System.Drawing.Point(286, 213);
            this.txtRepoInterest.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtRepoInterest.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtRepoInterest.Name = "txtRepoInterest";
            this.txtRepoInterest.NumericUpDownUnit = "";
            this.txtRepoInterest.Size = new System.Drawing.Size(266, 28);
            this.txtRepoInterest.TabIndex = 198;
            // 
            // txtOrgEndBalance
            // 
            this.txtOrgEndBalance.DecimalPlaces = 2;
            this.txtOrgEndBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrgEndBalance.Enabled = false;
            this.txtOrgEndBalance.ErrorMessage = "";
            this.txtOrgEndBalance.Font = new System.Drawing.Font("", 10F);
            this.txtOrgEndBalance.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtOrgEndBalance.LabelText = "";
            this.txtOrgEndBalance.LabelUnitWidth = 24;
            this.txtOrgEndBalance.LabelWidth = 110;
            this.txtOrgEndBalance.Location = new System.Drawing.Point(0, 247);
            this.txtOrgEndBalance.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOrgEndBalance.MaxAllow = true;
            this.txtOrgEndBalance.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtOrgEndBalance.Name = "txtOrgEndBalance";
            this.txtOrgEndBalance.NumericUpDownUnit = "";
            this.txtOrgEndBalance.Size = new System.Drawing.Size(266, 28);
            this.txtOrgEndBalance.TabIndex = 188;
            this.txtOrgEndBalance.ThousandsSeparator = true;
            // 
            // txtEndBalance
            // 
            this.txtEndBalance.DecimalPlaces = 2;
            this.txtEndBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEndBalance.Enabled = false;
            this.txtEndBalance.ErrorMessage = "";
            this.txtEndBalance.Font = new System.Drawing.Font("", 10F);
            this.txtEndBalance.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtEndBalance.LabelText = "";
            this.txtEndBalance.LabelUnitWidth = 24;
            this.txtEndBalance.LabelWidth = 95;
            this.txtEndBalance.Location = new System.Drawing.Point(286, 247);
            this.txtEndBalance.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtEndBalance.MaxAllow = true;
            this.txtEndBalance.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtEndBalance.Name = "txtEndBalance";
            this.txtEndBalance.NumericUpDownUnit = "";
            this.txtEndBalance.Size = new System.Drawing.Size(266, 28);
            this.txtEndBalance.TabIndex = 179;
            this.txtEndBalance.ThousandsSeparator = true;
            // 
            // txtOrgRepoDays
            // 
            this.txtOrgRepoDays.DataRangeType = ((HSUCF.Controls.NumericRangeType)(1));
            this.txtOrgRepoDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrgRepoDays.Enabled = false;
            this.txtOrgRepoDays.ErrorMessage = "";
            this.txtOrgRepoDays.Font = new System.Drawing.Font("", 10F);
            this.txtOrgRepoDays.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtOrgRepoDays.LabelText = "";
            this.txtOrgRepoDays.LabelUnitWidth = 24;
            this.txtOrgRepoDays.LabelWidth = 120;
            this.txtOrgRepoDays.Location = new System.Drawing.Point(572, 10);
            this.txtOrgRepoDays.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtOrgRepoDays.MaxAllow = true;
            this.txtOrgRepoDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.txtOrgRepoDays.Name = "txtOrgRepoDays";
            this.txtOrgRepoDays.NumericUpDownUnit = "";
            this.txtOrgRepoDays.Size = new System.Drawing.Size(266, 28);
            this.txtOrgRepoDays.TabIndex = 193;
            this.txtOrgRepoDays.ThousandsSeparator = true;
            // 
            // txtOrgOccupiedDays
            // 
            this.txtOrgOccupiedDays.DataRangeType = ((HSUCF.Controls.NumericRangeType)(1));
            this.txtOrgOccupiedDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrgOccupiedDays.Enabled = false;
            this.txtOrgOccupiedDays.ErrorMessage = "";
            this.txtOrgOccupiedDays.Font = new System.Drawing.Font("", 10F);
            this.txtOrgOccupiedDays.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtOrgOccupiedDays.LabelText = "";
            this.txtOrgOccupiedDays.LabelUnitWidth = 24;
            this.txtOrgOccupiedDays.LabelWidth = 120;
            this.txtOrgOccupiedDays.Location = new System.Drawing.Point(572, 43);
            this.txtOrgOccupiedDays.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOrgOccupiedDays.MaxAllow = true;
            this.txtOrgOccupiedDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.txtOrgOccupiedDays.Name = "txtOrgOccupiedDays";
            this.txtOrgOccupiedDays.NumericUpDownUnit = "";
            this.txtOrgOccupiedDays.Size = new System.Drawing.Size(266, 28);
            this.txtOrgOccupiedDays.TabIndex = 181;
            this.txtOrgOccupiedDays.ThousandsSeparator = true;
            // 
            // txtOccupiedDays
            // 
            this.txtOccupiedDays.DataRangeType = ((HSUCF.Controls.NumericRangeType)(1));
            this.txtOccupiedDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOccupiedDays.Enabled = false;
            this.txtOccupiedDays.ErrorMessage = "";
            this.txtOccupiedDays.Font = new System.Drawing.Font("", 10F);
            this.txtOccupiedDays.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtOccupiedDays.LabelText = "";
            this.txtOccupiedDays.LabelUnitWidth = 24;
            this.txtOccupiedDays.LabelWidth = 110;
            this.txtOccupiedDays.Location = new System.Drawing.Point(858, 43);
            this.txtOccupiedDays.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOccupiedDays.MaxAllow = true;
            this.txtOccupiedDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.txtOccupiedDays.Name = "RealDays";
            this.txtOccupiedDays.NumericUpDownUnit = "";
            this.txtOccupiedDays.Size = new System.Drawing.Size(266, 28);
            this.txtOccupiedDays.TabIndex = 185;
            this.txtOccupiedDays.ThousandsSeparator = true;
            this.txtOccupiedDays.Leave += new System.EventHandler(this.txtOccupiedDays_Leave);
            // 
            // dtpOrgFirstDeal
            // 
            this.dtpOrgFirstDeal.BackColor = System.Drawing.Color.Transparent;
            this.dtpOrgFirstDeal.CustomFormat = "";
            this.dtpOrgFirstDeal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpOrgFirstDeal.Enabled = false;
            this.dtpOrgFirstDeal.Font = new System.Drawing.Font("", 10F);
            this.dtpOrgFirstDeal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOrgFirstDeal.LabelText = "";
            this.dtpOrgFirstDeal.LabelWidth = 120;
            this.dtpOrgFirstDeal.LoadTodayEachTime = false;
            this.dtpOrgFirstDeal.Location = new System.Drawing.Point(572, 77);
            this.dtpOrgFirstDeal.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dtpOrgFirstDeal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.dtpOrgFirstDeal.Name = "dtpOrgFirstDeal";
            this.dtpOrgFirstDeal.NullValue = new System.DateTime?(new System.DateTime(2017, 8, 7, 0, 0, 0, 0));
            this.dtpOrgFirstDeal.Radius = 2;
            this.dtpOrgFirstDeal.Size = new System.Drawing.Size(266, 28);
            this.dtpOrgFirstDeal.TabIndex = 201;
            this.dtpOrgFirstDeal.Today = new System.DateTime(2018, 4, 3, 10, 43, 47, 931);
            this.dtpOrgFirstDeal.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            // 
            // dtpFirstDeal
            // 
            this.dtpFirstDeal.BackColor = System.Drawing.Color.Transparent;
            this.dtpFirstDeal.CustomFormat = "";
            this.dtpFirstDeal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFirstDeal.Enabled = false;
            this.dtpFirstDeal.Font = new System.Drawing.Font("", 10F);
            this.dtpFirstDeal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirstDeal.LabelText = "";
            this.dtpFirstDeal.LabelWidth = 110;
            this.dtpFirstDeal.LoadTodayEachTime = false;
            this.dtpFirstDeal.Location = new System.Drawing.Point(858, 77);
            this.dtpFirstDeal.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dtpFirstDeal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.dtpFirstDeal.Name = "dtpFirstDeal";
            this.dtpFirstDeal.NullValue = new System.DateTime?(new System.DateTime(2017, 8, 7, 0, 0, 0, 0));
            this.dtpFirstDeal.Radius = 2;
            this.dtpFirstDeal.Size = new System.Drawing.Size(266, 28);
            this.dtpFirstDeal.TabIndex = 203;
            this.dtpFirstDeal.Today = new System.DateTime(2018, 4, 3, 10, 43, 47, 940);
            this.dtpFirstDeal.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            // 
            // dtpEndDeal
            // 
            this.dtpEndDeal.BackColor = System.Drawing.Color.Transparent;
            this.dtpEndDeal.CustomFormat = "";
            this.dtpEndDeal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpEndDeal.Enabled = false;
            this.dtpEndDeal.Font = new System.Drawing.Font("", 10F);
            this.dtpEndDeal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDeal.LabelText = "";
            this.dtpEndDeal.LabelWidth = 110;
            this.dtpEndDeal.LoadTodayEachTime = false;
            this.dtpEndDeal.Location = new System.Drawing.Point(858, 111);
            this.dtpEndDeal.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dtpEndDeal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.dtpEndDeal.Name = "repoEndDate";
            this.dtpEndDeal.NullValue = new System.DateTime?(new System.DateTime(2017, 8, 7, 0, 0, 0, 0));
            this.dtpEndDeal.Radius = 2;
            this.dtpEndDeal.Size = new System.Drawing.Size(266, 28);
            this.dtpEndDeal.TabIndex = 204;
            this.dtpEndDeal.Today = new System.DateTime(2018, 4, 3, 10, 43, 47, 948);
            this.dtpEndDeal.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            this.dtpEndDeal.ValueChanged += new System.EventHandler(this.dtpEndDeal_ValueChanged);
            this.dtpEndDeal.Leave += new System.EventHandler(this.dtpEndDeal_Leave);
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
            this.cmbStock.LabelWidth = 110;
            this.cmbStock.Location = new System.Drawing.Point(0, 43);
            this.cmbStock.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cmbStock.MarketLimit = "";
            this.cmbStock.MarketNo = 0;
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Size = new System.Drawing.Size(266, 31);
            this.cmbStock.StockTypeLimit = "";
            this.cmbStock.TabIndex = 199;
            this.cmbStock.UsableRange = ((O.BizControl.BaseControl.OUsableRange)(1));
            // 
            // txtOpponetContact
            // 
            this.txtOpponetContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpponetContact.Enabled = false;
            this.txtOpponetContact.Font = new System.Drawing.Font("", 10F);
            this.txtOpponetContact.FontSizeType = ((O.BizControl.BaseControl.FontSizeType)(0));
            this.txtOpponetContact.IsFocusErrorControl = true;
            this.txtOpponetContact.LabelText = "";
            this.txtOpponetContact.LabelWidth = 120;
            this.txtOpponetContact.Location = new System.Drawing.Point(572, 213);
            this.txtOpponetContact.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOpponetContact.MaxLength = 32;
            this.txtOpponetContact.Name = "txtOpponetContact";
            this.txtOpponetContact.Size = new System.Drawing.Size(266, 28);
            this.txtOpponetContact.TabIndex = 180;
            // 
            // oOrgRival
            // 
            this.oOrgRival.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oOrgRival.Enabled = false;
            this.oOrgRival.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oOrgRival.LabelContext = "";
            this.oOrgRival.LabelWidth = 120;
            this.oOrgRival.Location = new System.Drawing.Point(572, 145);
            this.oOrgRival.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.oOrgRival.Name = "oOrgRival";
            this.oOrgRival.Size = new System.Drawing.Size(266, 31);
            this.oOrgRival.TabIndex = 206;
            // 
            // dtpOrgEndDeal
            // 
            this.dtpOrgEndDeal.BackColor = System.Drawing.Color.Transparent;
            this.dtpOrgEndDeal.CustomFormat = "";
            this.dtpOrgEndDeal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpOrgEndDeal.Enabled = false;
            this.dtpOrgEndDeal.Font = new System.Drawing.Font("", 10F);
            this.dtpOrgEndDeal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOrgEndDeal.LabelText = "";
            this.dtpOrgEndDeal.LabelWidth = 120;
            this.dtpOrgEndDeal.LoadTodayEachTime = false;
            this.dtpOrgEndDeal.Location = new System.Drawing.Point(572, 111);
            this.dtpOrgEndDeal.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dtpOrgEndDeal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.dtpOrgEndDeal.Name = "dtpOrgEndDeal";
            this.dtpOrgEndDeal.NullValue = new System.DateTime?(new System.DateTime(2017, 8, 7, 0, 0, 0, 0));
            this.dtpOrgEndDeal.Radius = 2;
            this.dtpOrgEndDeal.Size = new System.Drawing.Size(266, 28);
            this.dtpOrgEndDeal.TabIndex = 202;
            this.dtpOrgEndDeal.Today = new System.DateTime(2018, 4, 3, 10, 43, 48, 1);
            this.dtpOrgEndDeal.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            // 
            // btnLinkMan
            // 
            this.btnLinkMan.ButtonStyleEx = ((O.BizControl.BaseControl.FlatButtonStyleEx)(3));
            this.btnLinkMan.Font = new System.Drawing.Font("", 9F);
            this.btnLinkMan.Location = new System.Drawing.Point(178, 0);
            this.btnLinkMan.Name = "btnLinkMan";
            this.btnLinkMan.Size = new System.Drawing.Size(63, 28);
            this.btnLinkMan.TabIndex = 16;
            this.btnLinkMan.TabStop = false;
            this.btnLinkMan.Text = "";
            // 
            // oFlatButton4
            // 
            this.oFlatButton4.ButtonStyleEx = ((O.BizControl.BaseControl.FlatButtonStyleEx)(3));
            this.oFlatButton4.Font = new System.Drawing.Font("", 9F);
            this.oFlatButton4.Location = new System.Drawing.Point(193, -1);
            this.oFlatButton4.Name = "oFlatButton4";
            this.oFlatButton4.Size = new System.Drawing.Size(63, 28);
            this.oFlatButton4.TabIndex = 17;
            this.oFlatButton4.TabStop = false;
            this.oFlatButton4.Text = "";
            // 
            // FixedInsContinueOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 359);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panel1);
            this.Name = "FixedInsContinueOrder";
            this.Text = "";
            this.panel1.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.oTableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private OFlatButtonH30 btnReset;
        private OFlatButtonH30 btnOrder;
        private OPanel pnlMain;
        private OTableLayoutPanel oTableLayoutPanel2;
        private OSeparateLabel oSeparateLabel1;
        private OLabelNumericUpDown txtMRate;
        private OLabelNumericUpDown txtRepoAmount;
        private OLabelNumericUpDown txtOrgMRate;
        private OLabelNumericUpDown txtOrgRepoAmount;
        private ComboFund cmbFund;
        private OComboAsset cmbAsset;
        private ComboEntrustDirection cmbEntDirection;
        private ComboStockHorizontal cmbStock;
        private OLabelNumericUpDown txtOrgFirstBalance;
        private OLabelNumericUpDown txtFirstBalance;
        private OLabelNumericUpDown txtOrgRepoRate;
        private OLabelNumericUpDown txtRepoRate;
        private OLabelNumericUpDown txtOrgRepoInterest;
        private OLabelNumericUpDown txtRepoInterest;
        private OLabelNumericUpDown txtOrgEndBalance;
        private OLabelNumericUpDown txtEndBalance;
        private OLabelNumericUpDown txtOrgRepoDays;
        private OLabelNumericUpDown txtRepoDays;
        private OLabelNumericUpDown txtOrgOccupiedDays;
        private OLabelNumericUpDown txtOccupiedDays;
        private OFlatButton btnLinkMan;
        private OFlatButton oFlatButton4;
        private OLabelTextBox txtOpponetContact;
        /// <summary>
        /// A combo box, so the user can type a seat or choose one from the remembered history.
        /// </summary>
        private OLabelComboBox txtRivalSeat;
        private OLabelDateTimePicker dtpOrgFirstDeal;
        private OLabelDateTimePicker dtpOrgEndDeal;
        private OLabelDateTimePicker dtpFirstDeal;
        private OLabelDateTimePicker dtpEndDeal;
        private OLabelTextBox txtDealNo;
        /// <summary>
        /// Shows the original deal's counterparty and stays disabled.
        /// </summary>
        private RivalSelect oOrgRival;
        /// <summary>
        /// The editable counterparty selector that SetEntity reads for OpponentNo and ContactId.
        /// </summary>
        private RivalSelect oRival;
        private OLabelTextBox txtOrgRivalTradercode;
        /// <summary>
        /// A combo box, so the user can type a trader code or choose one from the remembered
        /// history. It is disabled when the deal already carries a trader code.
        /// </summary>
        private OLabelComboBox txtRivalTradercode;

    }
}
