/*
 * Pre-fills a pledged bond repo first-leg order form from navigation data, keeps its derived
 * amounts consistent, and hands the finished order to a presenter. The data constructor fills the
 * controls from an OrderFormEventArgs, keeps it in OldData for Reset, and computes the end date,
 * holding days, interest and due balance. When a numeric field loses focus, ControlValueChanges
 * recalculates the figures that depend on it. On Order, GetInsInfo copies every control into the
 * shared insOrderEntity and the presenter sends it. The presenter then calls back OrderResult,
 * FailHandle or RecoverBtnOrder, possibly from another thread, so each callback first checks for
 * disposal and marshals to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.BizControl.BaseControl;
using O.BizControl.Fixed;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.Public;
using O.Common.Skin;
using O.Common.Thread;
using O.EquityCommon;
using O.Common.LogicServiceEQ;

namespace O.Menu.Trade.FixedIncome
{
    public partial class FixedInsFirstOrder : FlatForm, IFixedInsFirstOrderView
    {
        /// <summary>
        /// Maximum number of remembered opponent seats and opponent trader codes kept in each
        /// history list by DealWithList.
        /// </summary>
        private const int OPPONENT_RECORD_MAX_COUNT = 8;

        public delegate void RefreshInsTable();

        /// <summary>
        /// Presenter that submits orders, saves settings and opponent history, and resolves trade
        /// dates; it is null in design mode.
        /// </summary>
        private IFixedInsFirstOrderPresenter iPres;

        /// <summary>
        /// Order entity shared by the form: the constructor sets its instrument and stock,
        /// GetInsInfo fills the rest, and OrderResult reads it back.
        /// </summary>
        private FixedInsFirstOrderEntity insOrderEntity;

        /// <summary>
        /// Navigation data from the data constructor, reused by InitView and by the Reset button.
        /// </summary>
        private OrderFormEventArgs OldData;

        /// <summary>
        /// Raised after an order result is shown, just before the form closes, so a listener can
        /// reload its instrument table.
        /// </summary>
        public event RefreshInsTable RefreshIns;

        public FixedInsFirstOrder()
        {
            insOrderEntity = new FixedInsFirstOrderEntity();

            // The presenter is created only at run time, and before InitializeComponent, so
            // handlers raised during setup can reach it.
            if (!FormHelper.IsDesignMode())
                iPres = new FixedInsFirstOrderPresenter(this);

            InitializeComponent();
        }

        /// <summary>
        /// 窗体构造函数，有构造参数
        /// </summary>
        /// <param name="data">行情下载数据</param>
        public FixedInsFirstOrder(OrderFormEventArgs data)
        {
            insOrderEntity = new FixedInsFirstOrderEntity();

            if (!FormHelper.IsDesignMode())
                iPres = new FixedInsFirstOrderPresenter(this);
            
            InitializeComponent();

            OldData = data;
            insOrderEntity.InsId = data.InsId;

            // The asset combo is linked to the fund combo before either is refreshed, so the asset
            // list follows the fund chosen next.
            cmbAsset.ComboFund = cmbFund;
            cmbFund.RefreshData();
            cmbAsset.RefreshData();
            cmbEntDirection.RefreshData();
            cmbFund.Value = data.FundId.ToString();  //导航数据
            // When the operator works with combinations, the asset combo holds the combination id;
            // otherwise it holds the asset id.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                cmbAsset.Value = data.CombiId.ToString();  //导航数据
            }
            else
            {
                cmbAsset.Value = data.AssetId.ToString();  //导航数据
            }
            insOrderEntity.StockCode = data.StockCode;
            // Loads the navigation stock from the cache into the entity; InitView later reads the
            // entity's MarketNo.
            insOrderEntity.StockUpdate(GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(data.StockCode,data.MarketNo));  //导航数据
            // Looks up the pledged bond record for this instrument in the operator's company, so
            // the stock combo shows the bond's report code.
            var instt = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().InsPledgedBond.Find(b => b.InsId == data.InsId && b.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            cmbStock.SelectedStockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(instt.ReportCode, instt.MarketNo);
            cmbEntDirection.Value = data.EntrustDirectID.ToString();  //导航数据
            // Colours the editable numeric fields for the buy or sell side; see
            // SetPriceAmountColor.
            SetPriceAmountColor(data.EntrustDirectID);  //设置可编辑控件背景色
            nudRepoDays.Value = data.RepoDays;  //导航数据
            nudRepoRate.Value = Convert.ToDecimal(data.RepoRate);  //导航数据
            nudImpawnAmount.Value = Convert.ToDecimal(data.ImpawnAmount);  //导航数据
            nudNominalBalance.Value = Convert.ToDecimal(data.NominalBalance);  //导航数据
            // The navigation ratio becomes the upper limit, so the user can only lower it from
            // here.
            nudConversionRatio.Maximum = Convert.ToDecimal(data.ConversionRatio);  //导航数据
            nudConversionRatio.Value = Convert.ToDecimal(data.ConversionRatio);  //导航数据
            // Transaction balance is nominal balance times ratio over 100, and it is also capped
            // there; nominal 1,000,000 at ratio 90 gives 900,000.
            nudTransactionBalance.Maximum = Convert.ToDecimal(data.NominalBalance * data.ConversionRatio / 100.0);
            nudTransactionBalance.Value = Convert.ToDecimal(data.NominalBalance * data.ConversionRatio / 100.0);  //导航数据


            InitOpponentRecord();

            // An engaged number of "00" means no agreement number, so the field is left blank.
            txtAgreenmentNO.Value=data.EngagedNo == "00" ? "": data.EngagedNo;  //导航数据
            txtOpponentSeat.Value = data.RivalSeat;  //导航数据
            // A trader code from navigation is shown locked; without one the user must type it in.
            if (string.IsNullOrWhiteSpace(data.RivalTradercode))
            {
                txtRivalTradercode.Enabled = true;
            }
            else
            {
                txtRivalTradercode.Enabled = false;
                txtRivalTradercode.Value = data.RivalTradercode;  //导航数据
            }

            dtpFirstAccountingDate.Value = FormHelper.IntToDate(GContext.Get<IAppSession>().BizDate.ShBizDate);  //导航数据
            // Adds the repo days to the first accounting date, passes it to the presenter as an
            // integer date and shows the trade date it returns as the end date.
            dtpEndAccountingDate.Value = FormHelper.IntToDate(iPres.GetNextTradeDate(dtpFirstAccountingDate.Value.AddDays(data.RepoDays).DateToInt(), 0));
            // Holding days are whole days between the two dates, so they exceed RepoDays whenever
            // the presenter moves the end date later.
            nudActualHoldingDays.Value = (decimal)(dtpEndAccountingDate.Value.Subtract(dtpFirstAccountingDate.Value).Days);
            // Interest uses the rate as an annual percentage on a 365-day year: 900,000 × 2.5 × 7
            // / 36500 ≈ 431.51.
            nudRepoInterest.Value = Convert.ToDecimal((nudTransactionBalance.ToDouble() * nudRepoRate.ToDouble() * nudActualHoldingDays.ToInt32()) / 36500.0);
            nudDueBalance.Value = nudTransactionBalance.Value + nudRepoInterest.Value;
        }

        private void InitOpponentRecord()
        {
            // Clears the seat and trader code boxes, then binds them to the shared history lists
            // that saveOpponentRecord keeps up to date.
            txtOpponentSeat.Clear();
            txtRivalTradercode.Clear();
            txtOpponentSeat.DataSource = RepoOpponentRecordEntity.Instance.OpponentSeatList;
            txtRivalTradercode.DataSource = RepoOpponentRecordEntity.Instance.OpponentNoList;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // In the designer, setup is skipped because OldData and the presenter are not set.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            base.OnLoad(e);

            InitView();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitView()
        {
            // Restores the counterparty and contact from OldData, which only the data constructor
            // sets.
            rivalSelect1.SetTradeRivalNo(OldData.TradeRivalNo, OldData.ContactId);
            rivalSelect1.EnableControl();

            // The agreement number is disabled for the Shanghai market and enabled for Shenzhen;
            // other markets keep the designer's setting, and the agreement number is only required
            // while the field is enabled.
            if (insOrderEntity.MarketNo == (int)BizMarketEnum.BusinessSH)
            {
                txtAgreenmentNO.Enabled = false;
            }
            else if (insOrderEntity.MarketNo == (int)BizMarketEnum.BusinessSZ)
            {
                txtAgreenmentNO.Enabled = true;
            }    
        }



        /// <summary>
        /// 债券质押式回购委托请求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            // Moving focus to the button first makes the edited numeric field raise Leave, so
            // derived amounts are recalculated before GetInsInfo reads them.
            btnOrder.Focus();
            GetInsInfo();
            // Blocks a second submit until OrderResult, FailHandle or RecoverBtnOrder turns the
            // button back on.
            btnOrder.Enabled = false;
            iPres.Order(insOrderEntity, FindForm());
        }

        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetInfo(OldData);
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // The settings dialog stores its choices in RepoFirstTradeParams.Intance; they are
            // saved through the presenter only on OK.
            using (var repoParamSetForm = new RepoFirstTradeParamForm())
            {
                if (repoParamSetForm.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    iPres.InsOptionSave(RepoFirstTradeParams.Intance);
                }
            }     
        }

        /// <summary>
        /// 成交金额change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudTransactionBalance_ValueChanged(object sender, EventArgs e)
        {
            // Writes the balance out in Chinese numerals in the label below; negative values leave
            // the label as it was.
            if (nudTransactionBalance.Value >= 0)
            {
                lblTransactionBalance.Text = ChineseNumberHelper.DisplayValue(nudTransactionBalance.Value);  //成交金额转化
            }
        }

        private void nudRepoDays_Leave(object sender, EventArgs e)
        {
            // Each Leave handler names its control so that ControlValueChanges recomputes only the
            // values that depend on it.
            ControlValueChanges("nudRepoDays");
        }

        private void nudRepoRate_Leave(object sender, EventArgs e)
        {
            ControlValueChanges("nudRepoRate");
        }

        private void nudConversionRatio_Leave(object sender, EventArgs e)
        {
            ControlValueChanges("nudConversionRatio");
        }

        private void nudTransactionBalance_Leave(object sender, EventArgs e)
        {
            ControlValueChanges("nudTransactionBalance");
        }

        private void nudRepoDays_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // The zero checks fail validation by setting e.Result to false with a message;
            // non-zero values leave the result as it was.
            if (nudRepoDays.Value == 0)
            {
                e.Result = false;
                e.ErrorMessage = "回购天数不能为0";
            }
        }

        private void nudRepoRate_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (nudRepoRate.Value == 0)
            {
                e.Result = false;
                e.ErrorMessage = "回购利率不能为0";
            }
        }

        private void nudConversionRatio_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (nudConversionRatio.Value == 0)
            {
                e.Result = false;
                e.ErrorMessage = "折算比例不能为0";
            }
        }

        private void nudTransactionBalance_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (nudTransactionBalance.Value == 0)
            {
                e.Result = false;
                e.ErrorMessage = "成交金额不能为0";
            }
        }

        private void rivalSelect1_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // The counterparty is checked before the contact, and the early return keeps it to one
            // message.
            if (rivalSelect1.TradeRivalNo == 0)
            {
                e.Result = false;
                e.ErrorMessage = "交易对手不能为空";
                return;
            }

            if (rivalSelect1.LinkManNo == 0)
            {
                e.Result = false;
                e.ErrorMessage = "交易联系人不能为空";
            }
        }

        private void txtOpponentNo_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtOpponentSeat.Value))
            {
                e.Result = false;
                e.ErrorMessage = "成交席位不能为空";
            }
        }

        private void txtAgreenmentNO_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A disabled agreement field (Shanghai) passes even when empty.
            if (txtAgreenmentNO.Enabled && string.IsNullOrWhiteSpace(txtAgreenmentNO.Value))
            {
                e.Result = false;
                e.ErrorMessage = "协议回购申报号不能为空";
            }
        }

        private void txtRivalTradercode_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtRivalTradercode.Value))
            {
                e.Result = false;
                e.ErrorMessage = "成交交易商不能为空";
            }
        }

        private void txtDealNo_HSValidating(object sender, HSValidatingEventArgs e)
        {
        }

        #region 工具方法

        private void ResetInfo(OrderFormEventArgs data)
        {
            // Reset restores every navigation value in the same way as the data constructor, then
            // recomputes the dates and amounts from them.
            cmbFund.Value = data.FundId.ToString();  //导航数据
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                cmbAsset.Value = data.CombiId.ToString();  //导航数据
            }
            else
            {
                cmbAsset.Value = data.AssetId.ToString();  //导航数据
            }
            var instt = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().InsPledgedBond.Find(b => b.InsId == data.InsId && b.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            cmbStock.SelectedStockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(instt.ReportCode, instt.MarketNo);
            cmbEntDirection.Value = data.EntrustDirectID.ToString();  //导航数据
            nudRepoDays.Value = data.RepoDays;  //导航数据
            nudRepoRate.Value = Convert.ToDecimal(data.RepoRate);  //导航数据
            nudImpawnAmount.Value = Convert.ToDecimal(data.ImpawnAmount);  //导航数据
            nudNominalBalance.Value = Convert.ToDecimal(data.NominalBalance);  //导航数据
            nudConversionRatio.Value = Convert.ToDecimal(data.ConversionRatio);  //导航数据
            nudTransactionBalance.Value = Convert.ToDecimal(data.NominalBalance * data.ConversionRatio / 100.0);  //导航数据

            rivalSelect1.SetTradeRivalNo(OldData.TradeRivalNo, OldData.ContactId);

            txtAgreenmentNO.Value = data.EngagedNo == "00" ? "" : data.EngagedNo;  //导航数据

            InitOpponentRecord();
            txtOpponentSeat.Value = data.RivalSeat;  //导航数据
            if (string.IsNullOrWhiteSpace(data.RivalTradercode))
            {
                txtRivalTradercode.Enabled = true;
                // Empties a code the user may have typed, since navigation supplied none to
                // restore.
                txtRivalTradercode.Clear();
            }
            else
            {
                txtRivalTradercode.Enabled = false;
                txtRivalTradercode.Value = data.RivalTradercode;  //导航数据
            }
            
            // The deal number is not in the navigation data, so a reset always clears it.
            txtDealNo.Value = "";
            dtpFirstAccountingDate.Value = FormHelper.IntToDate(GContext.Get<IAppSession>().BizDate.ShBizDate);  //导航数据
            dtpEndAccountingDate.Value = FormHelper.IntToDate(iPres.GetNextTradeDate(dtpFirstAccountingDate.Value.AddDays(data.RepoDays).DateToInt(), 0));
            nudActualHoldingDays.Value = (decimal)(dtpEndAccountingDate.Value.Subtract(dtpFirstAccountingDate.Value).Days);
            nudRepoInterest.Value = Convert.ToDecimal((nudTransactionBalance.ToDouble() * nudRepoRate.ToDouble() * nudActualHoldingDays.ToInt32()) / 36500.0);
            nudDueBalance.Value = nudTransactionBalance.Value + nudRepoInterest.Value;
        }

        private void SetFailFocus()
        {
            // After a failed order, focus goes back to repo days, but only while that field is
            // editable.
            if (!nudRepoDays.ReadOnly)
            {
                nudRepoDays.Focus();
            }
        }

        /// <summary>
        /// 获取债券质押式回购委托请求
        /// </summary>
        private void GetInsInfo()
        {
            // The seat and trader code boxes accept free typing, so their typed text is copied
            // into Value before being read.
            txtOpponentSeat.Value = txtOpponentSeat.Text;
            txtRivalTradercode.Value = txtRivalTradercode.Text;
            insOrderEntity.FundId = Convert.ToInt32(cmbFund.Value);
            insOrderEntity.AssetId = cmbAsset.AssetId;
            insOrderEntity.CombiId = cmbAsset.ComboId;
            insOrderEntity.EntrustDirection = Convert.ToInt32(cmbEntDirection.Value);
            insOrderEntity.RepoDays = nudRepoDays.ToInt32();
            insOrderEntity.RepoRate = nudRepoRate.ToDouble();
            // The impawn amount is sent as an integer, although the control holds a decimal.
            insOrderEntity.ImpawnAmount = nudImpawnAmount.ToInt32();
            insOrderEntity.NominalBalance = nudNominalBalance.ToDouble();
            insOrderEntity.ConversionRatio = nudConversionRatio.ToDouble();
            insOrderEntity.TransactionBalance = nudTransactionBalance.ToDouble();
            insOrderEntity.RepoInterest = nudRepoInterest.ToDouble();
            insOrderEntity.DueBalance = nudDueBalance.ToDouble();
            insOrderEntity.OpponentNo = rivalSelect1.TradeRivalNo;
            insOrderEntity.OpponentCode = txtRivalTradercode.Value;
            insOrderEntity.ContactId = rivalSelect1.LinkManNo;
            insOrderEntity.OpponentSeat = txtOpponentSeat.Value;
            insOrderEntity.AgreenmentNO = txtAgreenmentNO.Value;
            insOrderEntity.DealNo = txtDealNo.Value;
            // Both accounting dates are sent in the control's integer date form.
            insOrderEntity.FirstAccountingDate = dtpFirstAccountingDate.DateIntegerValue;
            insOrderEntity.RepoExpireDate = dtpEndAccountingDate.DateIntegerValue;
            insOrderEntity.ActualHoldingDays = nudActualHoldingDays.ToInt32();
        }

        private void ControlValueChanges(string repoControl)
        {
            switch (repoControl)
            {
                // A repo days change resets the first date to the current business date, then
                // derives the end date and holding days the same way as the constructor.
                case "nudRepoDays":
                    dtpFirstAccountingDate.Value = FormHelper.IntToDate(GContext.Get<IAppSession>().BizDate.ShBizDate);  //导航数据

                    dtpEndAccountingDate.Value = FormHelper.IntToDate(iPres.GetNextTradeDate(dtpFirstAccountingDate.Value.AddDays(nudRepoDays.ToInt32()).DateToInt(), 0));
                    nudActualHoldingDays.Value = (decimal)(dtpEndAccountingDate.Value.Subtract(dtpFirstAccountingDate.Value).Days);
                    break;
                case "nudConversionRatio":
                    // Ratio to balance: nominal 1,000,000 at ratio 85 gives a balance of 850,000.
                    nudTransactionBalance.Value = (nudNominalBalance.Value*nudConversionRatio.Value)/100;
                    break;
                case "nudTransactionBalance":
                    // Balance to ratio: 900,000 on a nominal of 1,000,000 gives 90; a zero balance
                    // gives a ratio of zero.
                    nudConversionRatio.Value = nudTransactionBalance.Value == 0 ? 0 : 100 * nudTransactionBalance.Value/nudNominalBalance.Value;
                    break;
            }
            // Every path, including a repo rate change that has no case of its own, recomputes
            // interest and due balance from the current values.
            nudRepoInterest.Value = Convert.ToDecimal((nudTransactionBalance.ToDouble() * nudRepoRate.ToDouble() * nudActualHoldingDays.ToInt32()) / 36500.0);
            nudDueBalance.Value = nudTransactionBalance.Value + nudRepoInterest.Value;
        }

        private void SetPriceAmountColor(int entrustDirection)
        {
            switch (entrustDirection)
            {
                // A seller-initiated direction uses the ask style and a buyer-initiated direction
                // uses the bid style; any other value resets the four editable fields to the
                // normal style.
                case (int)EntrustDirectionEnum.SellInitiative:
                    nudRepoDays.SaleStype = SaleStyle.AskStyle;  //卖方颜色显示
                    nudRepoRate.SaleStype = SaleStyle.AskStyle;  //卖方颜色显示
                    nudConversionRatio.SaleStype = SaleStyle.AskStyle;  //卖方颜色显示
                    nudTransactionBalance.SaleStype = SaleStyle.AskStyle;  //卖方颜色显示
                    break;
                case (int)EntrustDirectionEnum.BuyInitiative:
                    nudRepoDays.SaleStype = SaleStyle.BidStyle;  //买方颜色显示
                    nudRepoRate.SaleStype = SaleStyle.BidStyle;  //买方颜色显示
                    nudConversionRatio.SaleStype = SaleStyle.BidStyle;  //买方颜色显示
                    nudTransactionBalance.SaleStype = SaleStyle.BidStyle;  //买方颜色显示
                    break;
                default:
                    nudRepoDays.SaleStype = SaleStyle.Normal;  //正常样式
                    nudRepoRate.SaleStype = SaleStyle.Normal;  //正常样式
                    nudConversionRatio.SaleStype = SaleStyle.Normal;  //正常样式
                    nudTransactionBalance.SaleStype = SaleStyle.Normal;  //正常样式
                    break;
            }
            // Repaints the form so the new styles show at once.
            Refresh();
        }

        #endregion

        public void InsOptionLoad()
        {
            // Presenter callbacks can arrive after the form has closed, so disposed forms ignore
            // them.
            if (IsDisposed || this.Disposing)
            {
                return;
            }

            if (InvokeRequired)
            {
                Invoke(new Action(InsOptionLoad));
                return;
            }
            // The NextFocus setting keeps either Order or Reset in the tab order, never both.
            if (RepoFirstTradeParams.Intance.NextFocus == "order")
            {
                btnOrder.TabStop = true;
                btnReset.TabStop = false;
            }
            else
            {
                btnReset.TabStop = true;
                btnOrder.TabStop = false;
            }
        }


        void IFixedInsFirstOrderView.RecoverBtnOrder()
        {
            if (IsDisposed || this.Disposing)
            {
                return;
            }

            // Re-enables Order and Reset only if Order is still disabled from a submit.
            if (btnOrder.Enabled == false)
            {
                btnOrder.Enabled = true;
                btnReset.Enabled = true;
            }
        }

        public void OrderResult(RepoInsOrderOut result)
        {
            if (IsDisposed || this.Disposing)
            {
                return;
            }

            if (InvokeRequired)
            {
                // Invoke waits for the UI thread to finish the result; FailHandle below uses
                // BeginInvoke and does not wait.
                Invoke(new Action<RepoInsOrderOut>(OrderResult), new object[] { result });
                return;
            }

            // Builds the single result row from the submitted entity and the reply's deal serial
            // and error; the value is the transaction balance divided by 100 and formatted with
            // StockNumberMode.Capital.
            var resultForm = new RepoTradeResultForm()
            {
                AssetId = insOrderEntity.AssetId,
                ComboId = insOrderEntity.CombiId,
                FundId = insOrderEntity.FundId,
                InsId = insOrderEntity.InsId,
                DetailSequnce = result.RealdealSerialNo,
                MarketNo = insOrderEntity.MarketNo,
                ReportCode = insOrderEntity.StockCode,
                StockName = insOrderEntity.StockName,
                Value = (double)NumberHelper.StockNumberFormat(insOrderEntity.TransactionBalance / 100, StockNumberMode.Capital),
                Price=insOrderEntity.RepoRate,
                EntrustDirection = insOrderEntity.EntrustDirection,
                ErrorNo = result.ErrorNo,
                ErrorInfo = result.ErrorInfo
            };

            btnOrder.Enabled = true;

            // A failed order puts focus back on input; only a successful one records the seat and
            // trader code in the history.
            if (result.ErrorNo != 0)
            {
                SetFailFocus();
            }
            else
            {
                saveOpponentRecord();
            }
            var list = new List<RepoTradeResultForm>() {resultForm };
            // The result dialog is shown, the refresh event is raised and the form closes, whether
            // the order succeeded or failed.
            ResultForm.ShowCustomInfo(this.FindForm(), list, "债券质押式回购", false, "委托明细", "债券质押式回购", "返回");

            if (RefreshIns != null)
            {
                RefreshIns();
            }
            Close();

        }

        public void FailHandle(Exception ex)
        {
            if (IsDisposed || this.Disposing)
            {
                return;
            }

            if (InvokeRequired)
            {
                BeginInvoke(new Action<Exception>(FailHandle), new object[] { ex });
                return;
            }

            btnOrder.Enabled = true;
            btnReset.Enabled = true;
            OMsgBoxUtility.ShowException(FindForm(), ex, true);
        }

        private void saveOpponentRecord()
        {
            // Updates both history lists and has the presenter save the whole record.
            DealWithList(RepoOpponentRecordEntity.Instance.OpponentSeatList, txtOpponentSeat.Value);
            DealWithList(RepoOpponentRecordEntity.Instance.OpponentNoList, txtRivalTradercode.Value);
            iPres.OpponentRecordSave(RepoOpponentRecordEntity.Instance);
        }

        private void DealWithList(List<string> args, string value)
        {
            // Blank values are never recorded.
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Lists are kept newest-first; reversing puts the newest at the end, so the value
                // can be appended and the oldest dropped from index 0.
                args.Reverse();////倒序
                if (!args.Contains(value))
                {
                    args.Add(value);
                }
                else
                {
                    // A value that is already listed is moved to the front instead of being
                    // duplicated: ["S2","S1"] with "S1" gives ["S1","S2"].
                    args.Remove(value);
                    args.Add(value);
                }
                // A single removal is enough, because each call adds at most one value.
                if (args.Count > OPPONENT_RECORD_MAX_COUNT)
                {
                    args.RemoveAt(0);
                }
                args.Reverse();
            }
        }
    }
}
