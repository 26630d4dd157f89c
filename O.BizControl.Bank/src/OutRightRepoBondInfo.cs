/*
 * Shows details of one bond, selected by market number and report code, as label text. StockChange
 * clears every label and stores the key, then loads the stock, bond, bank stock and issuer rows
 * from the client cache on a worker, keeps them in fields and marshals Refresh onto the UI thread.
 * Refresh fills the labels and starts two more server requests, the latest interest date and the
 * Ms maturity figure, each posting its own label update back through CallView. Before each
 * background call starts, a running call of the same method is asked to stop, and workers check
 * NeedStop before they publish. The accrued interest label is filled only through RefreshInterest.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.BizControl.Base;
using O.BizControl.CustomStyle;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.Public;
using O.Common.Thread;
using System;
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 买断式回购债券基本信息
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public partial class OutRightRepoBondInfo : OUserControl
    {
        #region 声明
        /// <summary>
        /// Key of the bond shown. RefreshView reloads only when the market number is positive and
        /// the code is non-empty, and Reset puts both back to empty.
        /// </summary>
        private string _reportCode;
        private int _marketNo;
        /// <summary>
        /// Cache rows written by GetBondInfo on a worker and read by Refresh and UpdateLatestAIDate
        /// on the UI thread; Reset nulls them all.
        /// </summary>
        private IBondQueryCache bondInfo;
        private IStockQueryCache bankStockInfo;
        private IStockCache stockInfo;
        private IOrganizationCache organization;

        private AsyncManager _async;
        private DataBaseService _service;
        #endregion

        #region 构造函数
        /// <summary>
        /// 买断式回购债券基本信息
        /// </summary>
        public OutRightRepoBondInfo()
        {
            _reportCode = string.Empty;
            InitializeComponent();
            // In the designer, _async and _service are never created and stay null.
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            _async = new AsyncManager(FailHandle);
            _service = new DataBaseService();
        }
        #endregion

        #region 异步获取
        /// <summary>
        /// Does nothing once the control is disposed. A call from a worker re-posts itself to the
        /// UI thread, so the dialog is always shown there and owned by the control's form.
        /// </summary>
        private void FailHandle(Exception ex)
        {
            if (this.IsDisposed || this.Disposing)
                return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<Exception>(FailHandle), ex);
                return;
            }
            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        /// <summary>
        /// 同步数据处理
        /// </summary>
        private void AysncGetBondInfo()
        {
            // Asks any load still running to stop, so that one started for an earlier code does
            // not publish over this one.
            if (_async.IsRunning(GetBondInfo))
            {
                _async.StopInvoke(GetBondInfo);
            }
            _async.BeginInvoke(GetBondInfo);
        }

        private void GetBondInfo(AsyncContext context)
        {
            // Stock.GetPK takes code then market, while BondQuery and StockQuery take market then
            // code.
            IStockCache stock = GContext.Get<IClientCacheReader>().Stock.GetPK(_reportCode, _marketNo);
            IBondQueryCache bond = GContext.Get<IClientCacheReader>().BondQuery.GetPK(_marketNo, _reportCode);
            IStockQueryCache bankStock = GContext.Get<IClientCacheReader>().StockQuery.GetPK(_marketNo, _reportCode);
            IOrganizationCache org = null;
            if (bankStock != null && bankStock.IssuerId > 0)
            {
                org = GContext.Get<IClientCacheReader>().Organization.GetPK(bankStock.IssuerId);
            }
            // Checked after the lookups, so a stopped request leaves the fields and labels
            // untouched.
            if (context.NeedStop)
                return;
            stockInfo = stock;
            bondInfo = bond;
            bankStockInfo = bankStock;
            // Without an issuer the field keeps its earlier value; StockChange clears it through
            // Reset, RefreshView does not.
            if (bankStock != null && bankStock.IssuerId > 0)
            {
                organization = org;
            }
            // Refresh touches controls, so it runs through CallView rather than on this worker.
            _async.CallView(Refresh);
        }

        private void AsyncGetLatestIntDate(string reportCode)
        {
            if (_async.IsRunning<string>(GetLatestIntDateFromServer))
            {
                _async.StopInvoke<string>(GetLatestIntDateFromServer);
            }
            _async.BeginInvoke(GetLatestIntDateFromServer, reportCode);
        }

        private void GetLatestIntDateFromServer(AsyncContext context, string reportCode)
        {
            try
            {
                LSOUTPUT_基础信息_债券付息周期表最近起息日获取 output = _service.GetLatestIntDate(reportCode);
                // A null reply leaves both date labels as they are, without an error.
                if (output == null)
                    return;
                if (context.NeedStop)
                    return;
                _async.CallView(UpdateLatestAIDate, output);
            }
            catch (Exception ex)
            {
                // On failure both date labels go back to "--" before the error is shown.
                _async.CallView(ClearValueDate);
                _async.CallView(FailHandle, ex);
            }
        }

        private void ClearValueDate()
        {
            if (this.IsDisposed || this.Disposing)
                return;
            lblLatestIntDateValue.Text = CommonConstants.DoubleHyphen;
            lblNextIntDateValue.Text = CommonConstants.DoubleHyphen;
        }

        private void UpdateLatestAIDate(LSOUTPUT_基础信息_债券付息周期表最近起息日获取 result)
        {
            // Returns when the bond row is gone, e.g. after Reset while the request was in flight.
            if (bondInfo == null)
                return;
            if (result.ValueDate > 0)
            {
                lblLatestIntDateValue.Text = result.ValueDate.IntToDate().ToString(CommonConstants.DateFormate);
                lblNextIntDateValue.Text = result.NextpaymentDate.IntToDate().ToString(CommonConstants.DateFormate);
            }
            else
            {
                // A zero server ValueDate falls back to the bond's own value date; the next-date
                // label is left unchanged.
                lblLatestIntDateValue.Text = bondInfo.ValueDate.IntToDate().ToString(CommonConstants.DateFormate);
            }
        }

        private void AsyncGetMsMaturity(string reportCode, int marketNo)
        {
            if (_async.IsRunning<string, int>(GetMsMaturityFromServer))
            {
                _async.StopInvoke<string, int>(GetMsMaturityFromServer);
            }
            _async.BeginInvoke(GetMsMaturityFromServer, reportCode, marketNo);
        }

        private void GetMsMaturityFromServer(AsyncContext context, string reportCode, int marketNo)
        {
            try
            {
                double msMaturity = _service.GetMsMaturity(reportCode, marketNo);
                if (context.NeedStop)
                    return;
                _async.CallView(UpdateMsMaturity, msMaturity);
            }
            catch(Exception ex)
            {
                // The error is wrapped with a resource message and the label then shows "0.0000"
                // instead of the old figure.
                _async.CallView(FailHandle, new OException(Resources.FailToGetMs, ex));
                _async.CallView(UpdateMsMaturity, 0.00d);
            }
        }

        private void UpdateMsMaturity(double msMaturity)
        {
            if (this.IsDisposed || this.Disposing)
                return;
            // Rounded to four places, midpoints away from zero, then printed with four decimals,
            // e.g. 1.23456 becomes "1.2346".
            lblMaxwellDurationValue.Text = Math.Round(msMaturity, 4, MidpointRounding.AwayFromZero).ToString("F4");
        }
        /// <summary>
        /// 刷新视图
        /// </summary>
        [AutoRunGroup(AutoRunGroup.View)]
        private void Refresh()
        {
            // All three rows are needed; if any is missing nothing changes, so labels keep "--"
            // after StockChange or the earlier values after RefreshView.
            if (this.bondInfo == null || this.stockInfo == null || this.bankStockInfo == null)
                return;
            this.lblBondCodeValue.Text = this.stockInfo.ReportCode;
            this.lblBondNameValue.Text = this.stockInfo.StockName;
            this.lblBeginIntDateValue.Text = this.bondInfo.ValueDate.IntToDate().ToString(CommonConstants.DateFormate);
            this.lblMaturityDateValue.Text = this.bondInfo.MaturityDate.IntToDate().ToString(CommonConstants.DateFormate);
            this.lblFaceValue.Text = this.bondInfo.FaceValue.ToString("F2");
            // Multiplied by 100 with no percent sign, e.g. 0.035 shows as "3.50".
            this.lblYearRateValue.Text = (this.bondInfo.YearRate * 100).ToString("F2");
            this.lblBaseRateValue.Text = this.bondInfo.BasicRate.ToString("F2");
            // Scaled by 100 to four decimals plus a percent sign, e.g. 0.02345 shows as "2.3450"
            // followed by the percent sign.
            this.lblYieldValuationValue.Text = ((this.bondInfo.ValuateYieldRate * 100).ToString("F4")) + CommonConstants.Percent;
            this.lblBasicRateTypeValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(40361, this.bondInfo.BasicRateType.ToString(), false).SubDicName;
            this.lblStockTypeValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610402, this.stockInfo.StockType.ToString()).SubDicName;
            // Issuer label is set only when an organization was found.
            if(organization!=null)
            {
                this.lblIssueOrganValue.Text = organization.OrgName;
            }
            this.lblTrusteeValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(10075, this.bondInfo.Trustee.ToString()).SubDicName;
            this.lblDeadLineValue.Text = this.bondInfo.LeftTerm + CommonConstants.Day;
            this.lblInterestTypeValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(10081, this.bondInfo.PayInterestType.ToString()).SubDicName;
            // Frequency is a character code: '1' to '4' map to resource texts, '5' to a dictionary
            // entry, anything else shows "--".
            switch (this.bondInfo.InterestPayFreq)
            {
                case '1':
                    this.lblInterestFreqValue.Text = Resources.PerAnnum;
                    break;
                case '2':
                    this.lblInterestFreqValue.Text = Resources.PerSemiAnnum;
                    break;
                case '3':
                    this.lblInterestFreqValue.Text = Resources.PerQuarter;
                    break;
                case '4':
                    this.lblInterestFreqValue.Text = Resources.PerMonth;
                    break;
                case '5':
                    this.lblInterestFreqValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(60041, CommonConstants.BondInterestFreq_Other, false).SubDicName;
                    break;
                default:
                    this.lblInterestFreqValue.Text = CommonConstants.DoubleHyphen;
                    break;

            }
            // Latest and next interest dates are requested only when PayInterestType is '2';
            // otherwise those labels keep their current text.
            if (this.bondInfo.PayInterestType == '2')
            {
                AsyncGetLatestIntDate(this.stockInfo.ReportCode);
            }
            this.lblNetValuationValue.Text = this.bankStockInfo.LastPrice.ToString("F4");
            this.lblWaitPayValue.Text = this.bondInfo.ValuateWaitingPeriod.ToString("F4") + CommonConstants.Day;
            // Parses the four-decimal net label text back rather than using LastPrice, so rounding
            // carries over: 100.12345 shows as "100.1235", plus interest 1.5 gives "101.6235".
            this.lblFullPriceValue.Text = (ConvertHelper.ToDouble(this.lblNetValuationValue.Text) + this.bondInfo.BondInterest).ToString("F4");
            this.lblBasisValueValue.Text = this.bondInfo.ValuatePointValue.ToString();
            this.lblModifyDurationValue.Text = this.bondInfo.ValuateDuration.ToString();
            // A new Ms maturity request starts on every refresh, and the label updates later when
            // it returns.
            AsyncGetMsMaturity(this.stockInfo.ReportCode, this.stockInfo.MarketNo);
            this.lblConvexityValue.Text = this.bondInfo.ValuateConvexity.ToString();
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        private void Reset()
        {
            // Clears the key and all cached rows, then sets every value label to "--", including
            // the accrued interest label that only RefreshInterest fills.
            _marketNo = 0;
            _reportCode = string.Empty;
            bondInfo = null;
            stockInfo = null;
            bankStockInfo = null;
            organization = null;
            this.lblBondCodeValue.Text = CommonConstants.DoubleHyphen;
            this.lblBondNameValue.Text = CommonConstants.DoubleHyphen;
            this.lblBeginIntDateValue.Text = CommonConstants.DoubleHyphen;
            this.lblMaturityDateValue.Text = CommonConstants.DoubleHyphen;
            this.lblFaceValue.Text = CommonConstants.DoubleHyphen;
            this.lblYearRateValue.Text = CommonConstants.DoubleHyphen;
            this.lblBaseRateValue.Text = CommonConstants.DoubleHyphen;
            this.lblBasicRateTypeValue.Text = CommonConstants.DoubleHyphen;
            this.lblStockTypeValue.Text = CommonConstants.DoubleHyphen;
            this.lblIssueOrganValue.Text = CommonConstants.DoubleHyphen;
            this.lblTrusteeValue.Text = CommonConstants.DoubleHyphen;
            this.lblDeadLineValue.Text = CommonConstants.DoubleHyphen;
            this.lblInterestTypeValue.Text = CommonConstants.DoubleHyphen;
            this.lblInterestFreqValue.Text = CommonConstants.DoubleHyphen;
            this.lblLatestIntDateValue.Text = CommonConstants.DoubleHyphen;
            this.lblNextIntDateValue.Text = CommonConstants.DoubleHyphen;
            this.lblNetValuationValue.Text = CommonConstants.DoubleHyphen;
            this.lblYieldValuationValue.Text = CommonConstants.DoubleHyphen;
            this.lblWaitPayValue.Text = CommonConstants.DoubleHyphen;
            this.lblFullPriceValue.Text = CommonConstants.DoubleHyphen;
            this.lblAIValue.Text = CommonConstants.DoubleHyphen;
            this.lblBasisValueValue.Text = CommonConstants.DoubleHyphen;
            this.lblModifyDurationValue.Text = CommonConstants.DoubleHyphen;
            this.lblMaxwellDurationValue.Text = CommonConstants.DoubleHyphen;
            this.lblConvexityValue.Text = CommonConstants.DoubleHyphen;
        }
        #endregion

        #region 公开函数
        /// <summary>
        /// 刷新当前视图
        /// </summary>
        public void RefreshView()
        {
            // Reloads the current key without clearing labels first; does nothing when no valid
            // bond is selected.
            if (_marketNo <= 0 || string.IsNullOrEmpty(_reportCode))
            {
                return;
            }
            AysncGetBondInfo();
        }

        /// <summary>
        /// 切换股票
        /// </summary>
        /// <param name="marketNo">市场编号</param>
        /// <param name="reportCode">申报代码</param>
        public void StockChange(int marketNo, string reportCode)
        {
            // Reset runs before validation, so bad input leaves a blank control with no key
            // stored.
            Reset();
            if (marketNo <= 0 || string.IsNullOrEmpty(reportCode))
            {
                return;
            }
            _marketNo = marketNo;
            _reportCode = reportCode;
            AysncGetBondInfo();
        }

        public void RefreshInterest(double interest)
        {
            // Shows six decimals only while a bond is selected and interest is not negative, e.g.
            // 1.2345678 shows as "1.234568"; otherwise "--".
            if (_marketNo > 0 && !string.IsNullOrEmpty(_reportCode) && interest>=0)
            {
                lblAIValue.Text = interest.ToString("F6");
            }
            else
            {
                lblAIValue.Text = CommonConstants.DoubleHyphen;
            }
        }
        #endregion

    }
}
