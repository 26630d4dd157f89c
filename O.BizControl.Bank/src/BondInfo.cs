/*
 * Shows one bond's details in a WinForms user control: reference data, valuation figures, and
 * issuer and investor option terms, each in its own value label. A caller picks a bond with
 * RefreshView, which blanks every value to a dash, stores the code and market, and starts a worker
 * load through AsyncManager; RefreshF5 repeats that load for the stored key. The worker reads
 * three cache records and the issuer into fields, then Refresh runs on the UI thread to write the
 * labels. Refresh also starts two server requests, one for the interest dates and one for the
 * duration, whose results are applied later through CallView. Errors from these requests are
 * passed to FailHandle, which shows them in a dialog on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;
using O.Common.LogicService;
using O.BizControl.Bank.Properties;
using System.Runtime.CompilerServices;

namespace O.BizControl.Bank
{
    /// <summary>
    /// Panel for one bond: reference data, valuation figures and issuer or investor option terms.
    /// Data is read on a worker through AsyncManager and written to labels on the UI thread via
    /// CallView.
    /// </summary>
    [ToolboxItem(true)]
    public class BondInfo : OUserControl
    {
        public BondInfo()
        {
            // InitializeComponent runs before the design-mode check, so the labels exist in both
            // the designer and at runtime, and they start with the same dashes that Reset writes.
            InitializeComponent();

            // In the designer there is no async manager or service, so every method that touches
            // _async or _service assumes this return was not taken at runtime.
            if (FormHelper.IsDesignMode())
                return;

            // The manager is given FailHandle. FailHandle marshals itself onto the UI thread, so
            // it may be called from any thread.
            _async = new AsyncManager(FailHandle);
            _service = new DataBaseService();
        }

        /// <summary>
        /// Together with _reportCode, this is the key of the bond shown. A value of 0 and an empty
        /// string mean no bond is selected, and both RefreshView and RefreshInterest test for that.
        /// </summary>
        private int _marketNo;
        private string _reportCode = string.Empty;

        /// <summary>
        /// Reloads with the stored key without calling Reset, so the current values stay visible
        /// until Refresh overwrites them. If no bond was ever selected, the lookups run with market
        /// 0 and an empty code.
        /// </summary>
        public void RefreshF5()
        {
            AysncGetBondInfo();   
        }

        public void RefreshView(string reportCode, int marketNo)
        {
            // Reset runs before the argument check, so invalid input leaves the panel blank with
            // every value shown as a dash, not the previous bond's data.
            Reset();

            if (marketNo <= 0 || string.IsNullOrEmpty(reportCode))
                return;

            // The key is stored before the load starts because GetBondInfo reads these fields on
            // the worker, not the arguments.
            _reportCode = reportCode;
            _marketNo = marketNo;

            // Re-applies the last accrued interest now that code and market are set. Reset cleared
            // them, so any value passed in earlier showed a dash until this call.
            RefreshInterest(_interest);

            AysncGetBondInfo();
        }

        /// <summary>
        /// Cancels a load still in flight before starting a new one. Otherwise a slow result for
        /// the previous bond could land after the new one.
        /// </summary>
        private void AysncGetBondInfo()
        {
            // Only one bond load is tracked at a time. It is identified by the GetBondInfo
            // delegate, not by the bond key.
            if (
                _async.IsRunning(GetBondInfo))
                _async.StopInvoke(GetBondInfo);
            _async.BeginInvoke(GetBondInfo);
        }



        /// <summary>
        /// Runs off the UI thread. The three cache lookups and the optional issuer lookup all
        /// finish before Refresh is queued, so Refresh sees one consistent set.
        /// </summary>
        private void GetBondInfo(AsyncContext context)
        {
            // The argument order differs between caches: Stock takes the code then the market,
            // while BondQuery and StockQuery take the market then the code.
            stockInfo = GContext.Get<IClientCacheReader>().Stock.GetPK(_reportCode, _marketNo, true);
            bondInfo = GContext.Get<IClientCacheReader>().BondQuery.GetPK(_marketNo, _reportCode, true);
            bankStockInfo = GContext.Get<IClientCacheReader>().StockQuery.GetPK(_marketNo, _reportCode, true);
            // An IssuerId of zero or less means no issuer lookup. organization then stays null, as
            // Reset left it, and the issuer keeps Reset's dash.
            if (bankStockInfo != null && bankStockInfo.IssuerId > 0)
                organization = GContext.Get<IClientCacheReader>().Organization.GetPK(bankStockInfo.IssuerId, false);

            // The record fields are shared between threads. This worker writes them, and Refresh
            // and UpdateLatestAIDate read them on the UI thread.
            _async.CallView(Refresh);
        }

        /// <summary>
        /// Writes every value label in one pass from the fields set by GetBondInfo. It then starts
        /// the duration request and, for one interest type, the interest-date request.
        /// </summary>
        [AutoRunGroup(AutoRunGroup.Request)]
        private void Refresh()
        {
            // All three records are needed below. If any is missing the labels keep the dashes set
            // by Reset.
            if (bondInfo == null || stockInfo == null || bankStockInfo == null)
                return;

            lblBondCodeValue.Text = stockInfo.ReportCode;
            lblBondNameValue.Text = stockInfo.StockName;
            lblBeginIntDateValue.Text = bondInfo.ValueDate.IntToDate().ToString("yyyy年MM月dd日");
            lblMaturityDateValue.Text = bondInfo.MaturityDate.IntToDate().ToString("yyyy年MM月dd日");
            // F0 rounds to a whole number, so a face value of 99.6 shows as "100".
            lblFaceValue.Text = bondInfo.FaceValue.ToString("F0");
            // YearRate is held as a fraction and shown as a percent without a sign: 0.0325 becomes
            // "3.25". The valuation yield below is scaled the same way but gets "%" and four
            // places: 0.031234 becomes "3.1234%".
            lblYearRateValue.Text = (bondInfo.YearRate * 100).ToString("F2");
            // Unlike YearRate, BasicRate is shown as stored with no scaling: 2.5 becomes "2.50".
            lblBaseRateValue.Text = bondInfo.BasicRate.ToString("F2");
            lblYieldValuationValue.Text = (bondInfo.ValuateYieldRate * 100).ToString("F4") + "%";
            // The dictionary key is the rate type's character turned to a string. SubDicName is
            // read directly, so a code missing from the dictionary would throw unless GetPK
            // returns a non-null entry.
            lblBasicRateTypeValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(40361, bondInfo.BasicRateType.ToString(), false).SubDicName;
            // Each dictionary lookup uses its own dictionary id and the record's field turned to a
            // string as the key. As with the rate type above, SubDicName is read directly.
            lblStockTypeValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610402, stockInfo.StockType.ToString(), false).SubDicName;
            // When the issuer was not looked up or not found, the issuer label keeps the dash from
            // Reset.
            if (organization != null)
                lblIssueOrganValue.Text = organization.OrgName;
            lblTrusteeValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(10075, bondInfo.Trustee.ToString(), false).SubDicName;
            // LeftTerm is joined with the day suffix by plain string concatenation, so 365 becomes
            // "365天".
            lblDeadLineValue.Text = bondInfo.LeftTerm + "天";
            lblInterestTypeValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(10081, bondInfo.PayInterestType.ToString(), false).SubDicName;
            
            // The frequency codes are characters, not numbers. Codes 1 to 4 map to fixed text, 5
            // takes its text from the dictionary, and anything else shows a dash.
            switch (bondInfo.InterestPayFreq)
            {
                case '1':
                    lblInterestFreqValue.Text = "年";
                    break;
                case '2':
                    lblInterestFreqValue.Text = "半年";
                    break;
                case '3':
                    lblInterestFreqValue.Text = "季";
                    break;
                case '4':
                    lblInterestFreqValue.Text = "月";
                    break;
                case '5':
                    lblInterestFreqValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(60041, "5", false).SubDicName;
                    break;
                default:
                    lblInterestFreqValue.Text = "—";
                    break;
            }

            // Only pay-interest type '2' fetches the last and next interest dates from the server.
            // For other types those two labels stay as dashes.
            if (bondInfo.PayInterestType == '2')
            {
                // The interest-date and duration requests run in parallel with the rest of
                // Refresh. Their labels fill in later, when each server call returns.
                AsyncGetLatestIntDate(stockInfo.ReportCode);
            }

            //净价估值
            lblNetValuationValue.Text = bankStockInfo.LastPrice.ToString("F4");

            //待付息天数
            lblWaitPayValue.Text = bondInfo.ValuateWaitingPeriod.ToString("F4") + "天";

            //全价 = 净价 + 含税利息
            lblFullPriceValue.Text = (ConvertHelper.ToDouble(lblNetValuationValue.Text) + bondInfo.BondInterest).ToString("F4");

            //估值基点价值
            lblBasisValueValue.Text = bondInfo.ValuatePointValue.ToString();

            //对应修正久期
            lblModifyDurationValue.Text = bondInfo.ValuateDuration.ToString();

            //马考尔久期
            AsyncGetMsMaturity(stockInfo.ReportCode, stockInfo.MarketNo);

            //凸性
            lblConvexityValue.Text = bondInfo.ValuateConvexity.ToString();

            // The != 0 check tests for the char '\0', not the digit '0'. Type '0' still enters
            // this block, and the inner '0' checks then show dashes for the date and price.
            if (bondInfo.PublisherOperationType != 0)
            {
                //发行人权利类型
                lblIssueRightValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(10074, bondInfo.PublisherOperationType.ToString(), false).SubDicName;

                //行使权利起始日
                lblIssueRightDateValue.Text = bondInfo.PublisherOperationType != '0' ? bondInfo.PublisherOperationDate.IntToDate().ToString("yyyy年MM月dd日") : "—";

                //赎回时行权价
                lblIssueRightPriceValue.Text = bondInfo.PublisherOperationType != '0' ? bondInfo.PublisherOperationPrice.ToString() : "—";

                //调整步长—调整范围
                lblRateBasisValue.Text = (bondInfo.PublisherOperationType == '2' ? bondInfo.BpFloor.ToString() + "—" + bondInfo.BpCeiling.ToString() : "—");
            }

            // This uses the same '\0' test as the issuer block. For type '0', only the rights-type
            // label is set, because the inner checks exclude '0'.
            if (bondInfo.InvestorOperationType != 0)
            {
                //投资人权利类型
                lblInvestRightValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(10072, bondInfo.InvestorOperationType.ToString(), false).SubDicName;

                // Each branch only writes its own labels. A label this bond does not set keeps the
                // dash from Reset.
                if (bondInfo.InvestorOperationType != '0')
                {

                    //行权起始日
                    if (bondInfo.InvestorOperationDate > 0)
                        lblInvestRightDateValue.Text = bondInfo.InvestorOperationDate.IntToDate().ToString("yyyy年MM月dd日");

                    //行权价
                    lblInvestRightPriceValue.Text = bondInfo.InvestorOperationPrice.ToString();

                    // Type '1' shows the put-back declaration window. Any other non-zero type
                    // shows the adjustment window and relabels the row to match.
                    if (bondInfo.InvestorOperationType == '1')
                    {
                        //回售申报期
                        lblStartEndDateLabel.Text = "回售申报期";
                        // Both ends are formatted with no check for a zero date, unlike
                        // InvestorOperationDate above. The two dates are joined by an em dash.
                        lblStartEndDateValue.Text = bondInfo.ZqhsBegindate.IntToDate().ToString("yyyy年MM月dd日") + "—" + bondInfo.ZqhsEnddate.IntToDate().ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        //调整申报期
                        lblStartEndDateLabel.Text = "调整申报期";
                        // This uses the change window fields in place of the put-back window
                        // fields. The caption set just above stays on the label until another bond
                        // overwrites it, since Reset does not restore it.
                        lblStartEndDateValue.Text = bondInfo.ChangeBeginDate.IntToDate().ToString("yyyy年MM月dd日") + "—" + bondInfo.ChangeEndDate.IntToDate().ToString("yyyy年MM月dd日");
                    }

                }
            }
        }

        /// <summary>
        /// Holds the last value passed to RefreshInterest, including negative values. It starts at
        /// 0.0, so before any call RefreshView shows "0.0000" for a selected bond.
        /// </summary>
        private double _interest;
        /// <summary>
        /// Stores the value even when it is not shown, so RefreshView can show it again later. A
        /// negative value or no selected bond shows a dash instead.
        /// </summary>
        public void RefreshInterest(double interest)
        {
            _interest = interest;

            // All three conditions must hold for the value to show. For example, 0.123456 with a
            // bond selected shows "0.1235", while -1 or no bond selected shows a dash.
            if (_marketNo > 0 && !string.IsNullOrEmpty(_reportCode) && interest >= 0)
                //应计利息(每百元)
                lblAIValue.Text = interest.ToString("F4");
            else
                //应计利息(每百元)
                lblAIValue.Text = "—";
        }

        public void RefreshYield(double yield)
        {
        }

        /// <summary>
        /// Reset sets this to null, and the worker then fills it. Refresh returns early while it or
        /// either of the other two records is null.
        /// </summary>
        private IBondQueryCache bondInfo;
        private IStockQueryCache bankStockInfo;
        private IStockCache stockInfo;
        private IOrganizationCache organization;
        /// <summary>
        /// Null in design mode, because the constructor returns before creating it.
        /// </summary>
        private AsyncManager _async;
        private DataBaseService _service;

        /// <summary>
        /// Clears the key and records first. Any Refresh still queued then finds null records and
        /// leaves the dashes in place.
        /// </summary>
        private void Reset()
        {
            // Clearing the key here means RefreshInterest shows a dash until RefreshView stores a
            // valid key again.
            _marketNo = 0;
            _reportCode = string.Empty;

            bondInfo = null;
            stockInfo = null;
            bankStockInfo = null;
            organization = null;

            //债券代码
            lblBondCodeValue.Text = "—";
            //债券名称
            lblBondNameValue.Text = "—";
            //起息日
            lblBeginIntDateValue.Text = "—";
            //到期日
            lblMaturityDateValue.Text = "—";
            //票面值
            lblFaceValue.Text = "—";
            //票面利率
            lblYearRateValue.Text = "—";
            //兑付利率
            lblBaseRateValue.Text = "—";
            //利率率基础
            lblBasicRateTypeValue.Text = "—";
            //债券类型
            lblStockTypeValue.Text = "—";
            //发行主体
            lblIssueOrganValue.Text = "—";
            //托管人
            lblTrusteeValue.Text = "—";
            //剩余期限
            lblDeadLineValue.Text = "—";
            //付息方式
            lblInterestTypeValue.Text = "—";
            //付息频率
            lblInterestFreqValue.Text = "—";
            //上次起息日
            lblLatestIntDateValue.Text = "—";
            //下次起息日
            lblNextIntDateValue.Text = "—";
            //净价估值
            lblNetValuationValue.Text = "—";
            //收益率估值
            lblYieldValuationValue.Text = "—";
            //待付息天数
            lblWaitPayValue.Text = "—";
            //全价
            lblFullPriceValue.Text = "—";
            //应计利息(每百元)
            lblAIValue.Text = "—";
            //估值基点价值
            lblBasisValueValue.Text = "—";
            //修正久期
            lblModifyDurationValue.Text = "—";
            //马考尔久期
            lblMaxwellDurationValue.Text = "—";
            //凸性
            lblConvexityValue.Text = "—";
            //发行人权利类型
            lblIssueRightValue.Text = "—";
            //行使权利起始期
            lblIssueRightDateValue.Text = "—";
            //赎回时行权价
            lblIssueRightPriceValue.Text = "—";
            //调整步长—调整范围
            lblRateBasisValue.Text = "—";
            //投资人权利类型
            lblInvestRightValue.Text = "—";
            //行权起始日
            lblInvestRightDateValue.Text = "—";
            //行权价
            lblInvestRightPriceValue.Text = "—";
            //时间
            lblStartEndDateValue.Text = "—";
        }

        /// <summary>
        /// Only one interest-date request runs at a time. A newer request stops the older one, for
        /// the same reason as AysncGetBondInfo.
        /// </summary>
        private void AsyncGetLatestIntDate(string reportCode)
        {
            // The generic overloads identify the request by a delegate with a string argument, so
            // a new request stops the old one whatever code it was for.
            if (_async.IsRunning<string>(GetLatestIntDateFromServer))
                _async.StopInvoke<string>(GetLatestIntDateFromServer);
            _async.BeginInvoke(GetLatestIntDateFromServer, reportCode);
        }

        private void GetLatestIntDateFromServer(AsyncContext context, string reportCode)
        {
            try
            {
                // A null result or a stopped context leaves the labels unchanged.
                LSOUTPUT_基础信息_债券付息周期表最近起息日获取 latestAIDate = _service.GetLatestIntDate(reportCode);
                // The service result is tested for null first, then the stop flag. A request
                // stopped while the server call was in progress is dropped, not drawn over newer
                // data.
                if (latestAIDate == null)
                    return;
                if (context.NeedStop)
                    return;
                _async.CallView(UpdateLatestAIDate, latestAIDate);
            }
            catch (Exception ex)
            {
                // On failure both date labels are cleared before the error is shown, so no stale
                // dates stay next to an error message.
                _async.CallView(ClearValueDate);
                // ClearValueDate and FailHandle are queued as two separate calls, with the clear
                // queued first.
                _async.CallView(FailHandle, ex);
            }
        }

        private void ClearValueDate()
        {

            // This runs queued on the UI thread and may arrive after the control was closed. The
            // guard skips writing to disposed labels.
            if (IsDisposed || Disposing)
                return;

            lblLatestIntDateValue.Text = "—";
            lblNextIntDateValue.Text = "—";
        }

        /// <summary>
        /// A ValueDate of zero or less means the server has no interest period on record. The
        /// latest date then falls back to the bond's own value date, and the next date stays a
        /// dash.
        /// </summary>
        private void UpdateLatestAIDate(LSOUTPUT_基础信息_债券付息周期表最近起息日获取 result)
        {
            if (result.ValueDate > 0)
            {
                lblLatestIntDateValue.Text = result.ValueDate.IntToDate().ToString("yyyy年MM月dd日");
                // NextpaymentDate is formatted without its own zero check. Only ValueDate selects
                // this branch.
                lblNextIntDateValue.Text = result.NextpaymentDate.IntToDate().ToString("yyyy年MM月dd日");
            }
            else
                lblLatestIntDateValue.Text = bondInfo.ValueDate.IntToDate().ToString("yyyy年MM月dd日");
        }

        /// <summary>
        /// Refresh starts this request for every bond it draws, unlike the interest-date request,
        /// which depends on the pay-interest type.
        /// </summary>
        private void AsyncGetMsMaturity(string reportCode, int marketNo)
        {
            if (_async.IsRunning<string, int>(GetMsMaturityFromServer))
                _async.StopInvoke<string, int>(GetMsMaturityFromServer);
            _async.BeginInvoke(GetMsMaturityFromServer, reportCode, marketNo);
        }

        /// <summary>
        /// On failure the error is reported and the duration is then shown as "0.0000", not left as
        /// a dash.
        /// </summary>
        private void GetMsMaturityFromServer(AsyncContext context, string reportCode, int marketNo)
        {
            try
            {
                // The worker waits on the server call here. context.NeedStop is not checked
                // afterward, so the result is posted whenever the call returns.
                double ms = _service.GetMsMaturity(reportCode, marketNo);
                _async.CallView(UpdateMsMaturity, ms);
            }
            catch (Exception ex)
            {
                // The original exception is wrapped as the inner exception, with the
                // Resources.FailToGetMs text as the message.
                _async.CallView(FailHandle, new OException(Resources.FailToGetMs, ex, false));
                _async.CallView(UpdateMsMaturity, (double)0);
            }
        }

        private void UpdateMsMaturity(double msMaturity)
        {
            if (IsDisposed || Disposing)
                return;
            // Rounds half away from zero before formatting. 1.23455 becomes "1.2346", where
            // banker's rounding could give "1.2345".
            lblMaxwellDurationValue.Text = Math.Round(msMaturity, 4, MidpointRounding.AwayFromZero).ToString("F4");
        }

        /// <summary>
        /// May be called from worker threads. It marshals itself onto the UI thread and does
        /// nothing once the control is disposed.
        /// </summary>
        private void FailHandle(Exception ex)
        {
            if (IsDisposed || Disposing)
                return;
            // BeginInvoke re-posts the call asynchronously, so the worker thread does not wait
            // while the dialog is open. The posted call checks IsDisposed again.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<Exception>(FailHandle), ex);
                return;
            }
            // FindForm supplies the owning form for the dialog.
            OMsgBoxUtility.ShowException(FindForm(), ex, true);
        }

        /// <summary>
        /// Only components is disposed here. base.Dispose runs last, which disposes the child
        /// panels and labels as WinForms does for child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a left strip of three title panels, 155, 93 and 112 pixels high, beside three
        /// stacked sections of the same heights, so the sections line up. For example, 155 + 93 =
        /// 248 is the top of both pnlRight and oPanel6, and 248 + 112 = 360 is the control height.
        /// </summary>
        private void InitializeComponent()
        {
            pnlBase = new OPanel();
            oPanel1 = new OPanel();
            lblNextIntDateValue = new OLabel();
            lblNextIntDateLabel = new OLabel();
            lblLatestIntDateValue = new OLabel();
            lblLatestIntDateLabel = new OLabel();
            lblInterestFreqValue = new OLabel();
            lblInterestFreqLabel = new OLabel();
            lblInterestTypeValue = new OLabel();
            lblInterestTypeLabel = new OLabel();
            lblDeadLineValue = new OLabel();
            lblDeadLineLabel = new OLabel();
            lblTrusteeValue = new OLabel();
            lblIssueOrganValue = new OLabel();
            lblStockTypeValue = new OLabel();
            lblBasicRateTypeValue = new OLabel();
            lblTrusteeLabel = new OLabel();
            lblIssueOrganLabel = new OLabel();
            lblStockTypeLabel = new OLabel();
            lblBasicRateTypeLabel = new OLabel();
            lblBaseRateValue = new OLabel();
            lblBaseRateLabel = new OLabel();
            lblYearRateValue = new OLabel();
            lblYearRateLabel = new OLabel();
            lblFaceValue = new OLabel();
            lblFaceValueLabel = new OLabel();
            lblMaturityDateValue = new OLabel();
            lblMaturityDateLabel = new OLabel();
            lblBeginIntDateValue = new OLabel();
            lblBeginIntFDateLabel = new OLabel();
            lblBondNameValue = new OLabel();
            lblBondNameLabel = new OLabel();
            lblBondCodeValue = new OLabel();
            lblBondCodeLabel = new OLabel();
            oSeparateLabel4 = new OSeparateLabel();
            pnlChinaBond = new OPanel();
            oPanel2 = new OPanel();
            lblConvexityValue = new OLabel();
            lblConvexityLabel = new OLabel();
            lblMaxwellDurationValue = new OLabel();
            lblMaxwellDurationLabel = new OLabel();
            lblModifyDurationValue = new OLabel();
            lblModifyDurationLabel = new OLabel();
            lblBasisValueValue = new OLabel();
            lblBasisValueLabel = new OLabel();
            lblAIValue = new OLabel();
            lblAILabel = new OLabel();
            lblFullPriceValue = new OLabel();
            lblFullPriceLabel = new OLabel();
            lblYieldValuationValue = new OLabel();
            lblYieldValuationLabel = new OLabel();
            lblWaitPayValue = new OLabel();
            lblWaitPayLabel = new OLabel();
            lblNetValuationValue = new OLabel();
            lblNetValuationLabel = new OLabel();
            oSeparateLabel5 = new OSeparateLabel();
            pnlRight = new OPanel();
            oPanel3 = new OPanel();
            lblStartEndDateValue = new OLabel();
            lblStartEndDateLabel = new OLabel();
            lblInvestRightPriceValue = new OLabel();
            lblInvestRightPriceLabel = new OLabel();
            lblIssueRightPriceValue = new OLabel();
            lblIssueRightPriceLabel = new OLabel();
            lblInvestRightDateValue = new OLabel();
            lblInvestRightDateLabel = new OLabel();
            lblIssueRightDateValue = new OLabel();
            lblIssueRightDateLabel = new OLabel();
            lblInvestRightValue = new OLabel();
            lblInvestRightLabel = new OLabel();
            lblRateBasisValue = new OLabel();
            lblRateBasisLabel = new OLabel();
            lblIssueRightValue = new OLabel();
            lblIssueRightLabel = new OLabel();
            oLabel1 = new OLabel();
            oLabel2 = new OLabel();
            oLabel4 = new OLabel();
            pnlLeftPart = new OPanel();
            oPanel6 = new OPanel();
            oPanel5 = new OPanel();
            oPanel4 = new OPanel();
            pnlRightPart = new OPanel();
            pnlBase.SuspendLayout();
            oPanel1.SuspendLayout();
            pnlChinaBond.SuspendLayout();
            oPanel2.SuspendLayout();
            pnlRight.SuspendLayout();
            oPanel3.SuspendLayout();
            pnlLeftPart.SuspendLayout();
            oPanel6.SuspendLayout();
            oPanel5.SuspendLayout();
            oPanel4.SuspendLayout();
            pnlRightPart.SuspendLayout();
            SuspendLayout();
            // 
            // pnlBase
            // 
            pnlBase.Controls.Add(oPanel1);
            pnlBase.Dock = DockStyle.Top;
            pnlBase.Location = new Point(0, 0);
            pnlBase.Margin = new Padding(0);
            pnlBase.Name = "pnlBase";
            pnlBase.Size = new Size(666, 155);
            pnlBase.TabIndex = 2;
            // 
            // oPanel1
            // 
            oPanel1.Controls.Add(lblNextIntDateValue);
            oPanel1.Controls.Add(lblNextIntDateLabel);
            oPanel1.Controls.Add(lblLatestIntDateValue);
            oPanel1.Controls.Add(lblLatestIntDateLabel);
            oPanel1.Controls.Add(lblInterestFreqValue);
            oPanel1.Controls.Add(lblInterestFreqLabel);
            oPanel1.Controls.Add(lblInterestTypeValue);
            oPanel1.Controls.Add(lblInterestTypeLabel);
            oPanel1.Controls.Add(lblDeadLineValue);
            oPanel1.Controls.Add(lblDeadLineLabel);
            oPanel1.Controls.Add(lblTrusteeValue);
            oPanel1.Controls.Add(lblIssueOrganValue);
            oPanel1.Controls.Add(lblStockTypeValue);
            oPanel1.Controls.Add(lblBasicRateTypeValue);
            oPanel1.Controls.Add(lblTrusteeLabel);
            oPanel1.Controls.Add(lblIssueOrganLabel);
            oPanel1.Controls.Add(lblStockTypeLabel);
            oPanel1.Controls.Add(lblBasicRateTypeLabel);
            oPanel1.Controls.Add(lblBaseRateValue);
            oPanel1.Controls.Add(lblBaseRateLabel);
            oPanel1.Controls.Add(lblYearRateValue);
            oPanel1.Controls.Add(lblYearRateLabel);
            oPanel1.Controls.Add(lblFaceValue);
            oPanel1.Controls.Add(lblFaceValueLabel);
            oPanel1.Controls.Add(lblMaturityDateValue);
            oPanel1.Controls.Add(lblMaturityDateLabel);
            oPanel1.Controls.Add(lblBeginIntDateValue);
            oPanel1.Controls.Add(lblBeginIntFDateLabel);
            oPanel1.Controls.Add(lblBondNameValue);
            oPanel1.Controls.Add(lblBondNameLabel);
            oPanel1.Controls.Add(lblBondCodeValue);
            oPanel1.Controls.Add(lblBondCodeLabel);
            oPanel1.Dock = DockStyle.Fill;
            oPanel1.Location = new Point(0, 0);
            oPanel1.Margin = new Padding(0);
            oPanel1.Name = "oPanel1";
            oPanel1.Size = new Size(666, 155);
            oPanel1.TabIndex = 17;
            // 
            // lblNextIntDateValue
            // 
            lblNextIntDateValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblNextIntDateValue.Location = new Point(518, 100);
            lblNextIntDateValue.Name = "lblNextIntDateValue";
            lblNextIntDateValue.Size = new Size(127, 30);
            lblNextIntDateValue.TabIndex = 48;
            lblNextIntDateValue.Text = "—";
            lblNextIntDateValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblNextIntDateLabel
            // 
            lblNextIntDateLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblNextIntDateLabel.Location = new Point(438, 100);
            lblNextIntDateLabel.Name = "lblNextIntDateLabel";
            lblNextIntDateLabel.Size = new Size(80, 30);
            lblNextIntDateLabel.TabIndex = 47;
            lblNextIntDateLabel.Text = "";
            lblNextIntDateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblLatestIntDateValue
            // 
            lblLatestIntDateValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblLatestIntDateValue.Location = new Point(518, 76);
            lblLatestIntDateValue.Name = "lblLatestIntDateValue";
            lblLatestIntDateValue.Size = new Size(127, 30);
            lblLatestIntDateValue.TabIndex = 46;
            lblLatestIntDateValue.Text = "—";
            lblLatestIntDateValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblLatestIntDateLabel
            // 
            lblLatestIntDateLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblLatestIntDateLabel.Location = new Point(438, 76);
            lblLatestIntDateLabel.Name = "lblLatestIntDateLabel";
            lblLatestIntDateLabel.Size = new Size(80, 30);
            lblLatestIntDateLabel.TabIndex = 45;
            lblLatestIntDateLabel.Text = "";
            lblLatestIntDateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInterestFreqValue
            // 
            lblInterestFreqValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblInterestFreqValue.Location = new Point(518, 51);
            lblInterestFreqValue.Name = "lblInterestFreqValue";
            lblInterestFreqValue.Size = new Size(127, 30);
            lblInterestFreqValue.TabIndex = 44;
            lblInterestFreqValue.Text = "—";
            lblInterestFreqValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInterestFreqLabel
            // 
            lblInterestFreqLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblInterestFreqLabel.Location = new Point(448, 51);
            lblInterestFreqLabel.Name = "lblInterestFreqLabel";
            lblInterestFreqLabel.Size = new Size(70, 30);
            lblInterestFreqLabel.TabIndex = 43;
            lblInterestFreqLabel.Text = "";
            lblInterestFreqLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInterestTypeValue
            // 
            lblInterestTypeValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblInterestTypeValue.Location = new Point(518, 27);
            lblInterestTypeValue.Name = "lblInterestTypeValue";
            lblInterestTypeValue.Size = new Size(127, 30);
            lblInterestTypeValue.TabIndex = 42;
            lblInterestTypeValue.Text = "—";
            lblInterestTypeValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInterestTypeLabel
            // 
            lblInterestTypeLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblInterestTypeLabel.Location = new Point(448, 27);
            lblInterestTypeLabel.Name = "lblInterestTypeLabel";
            lblInterestTypeLabel.Size = new Size(70, 30);
            lblInterestTypeLabel.TabIndex = 41;
            lblInterestTypeLabel.Text = "";
            lblInterestTypeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDeadLineValue
            // 
            lblDeadLineValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblDeadLineValue.Location = new Point(518, 2);
            lblDeadLineValue.Name = "lblDeadLineValue";
            lblDeadLineValue.Size = new Size(127, 30);
            lblDeadLineValue.TabIndex = 40;
            lblDeadLineValue.Text = "—";
            lblDeadLineValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDeadLineLabel
            // 
            lblDeadLineLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblDeadLineLabel.Location = new Point(423, 2);
            lblDeadLineLabel.Name = "lblDeadLineLabel";
            lblDeadLineLabel.Size = new Size(95, 30);
            lblDeadLineLabel.TabIndex = 39;
            lblDeadLineLabel.Text = "";
            lblDeadLineLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTrusteeValue
            // 
            lblTrusteeValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblTrusteeValue.Location = new Point(294, 100);
            lblTrusteeValue.Name = "lblTrusteeValue";
            lblTrusteeValue.Size = new Size(127, 30);
            lblTrusteeValue.TabIndex = 38;
            lblTrusteeValue.Text = "—";
            lblTrusteeValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblIssueOrganValue
            // 
            lblIssueOrganValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblIssueOrganValue.Location = new Point(294, 76);
            lblIssueOrganValue.Name = "lblIssueOrganValue";
            lblIssueOrganValue.Size = new Size(127, 30);
            lblIssueOrganValue.TabIndex = 37;
            lblIssueOrganValue.Text = "—";
            lblIssueOrganValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblStockTypeValue
            // 
            lblStockTypeValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblStockTypeValue.Location = new Point(294, 51);
            lblStockTypeValue.Name = "lblStockTypeValue";
            lblStockTypeValue.Size = new Size(127, 30);
            lblStockTypeValue.TabIndex = 36;
            lblStockTypeValue.Text = "—";
            lblStockTypeValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblBasicRateTypeValue
            // 
            lblBasicRateTypeValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblBasicRateTypeValue.Location = new Point(294, 27);
            lblBasicRateTypeValue.Name = "lblBasicRateTypeValue";
            lblBasicRateTypeValue.Size = new Size(127, 30);
            lblBasicRateTypeValue.TabIndex = 35;
            lblBasicRateTypeValue.Text = "—";
            lblBasicRateTypeValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTrusteeLabel
            // 
            lblTrusteeLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblTrusteeLabel.Location = new Point(224, 100);
            lblTrusteeLabel.Name = "lblTrusteeLabel";
            lblTrusteeLabel.Size = new Size(70, 30);
            lblTrusteeLabel.TabIndex = 34;
            lblTrusteeLabel.Text = "";
            lblTrusteeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblIssueOrganLabel
            // 
            lblIssueOrganLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblIssueOrganLabel.Location = new Point(224, 76);
            lblIssueOrganLabel.Name = "lblIssueOrganLabel";
            lblIssueOrganLabel.Size = new Size(70, 30);
            lblIssueOrganLabel.TabIndex = 33;
            lblIssueOrganLabel.Text = "";
            lblIssueOrganLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblStockTypeLabel
            // 
            lblStockTypeLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblStockTypeLabel.Location = new Point(224, 51);
            lblStockTypeLabel.Name = "lblStockTypeLabel";
            lblStockTypeLabel.Size = new Size(70, 30);
            lblStockTypeLabel.TabIndex = 32;
            lblStockTypeLabel.Text = "";
            lblStockTypeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBasicRateTypeLabel
            // 
            lblBasicRateTypeLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblBasicRateTypeLabel.Location = new Point(224, 27);
            lblBasicRateTypeLabel.Name = "lblBasicRateTypeLabel";
            lblBasicRateTypeLabel.Size = new Size(70, 30);
            lblBasicRateTypeLabel.TabIndex = 31;
            lblBasicRateTypeLabel.Text = "";
            lblBasicRateTypeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBaseRateValue
            // 
            lblBaseRateValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblBaseRateValue.Location = new Point(294, 2);
            lblBaseRateValue.Name = "lblBaseRateValue";
            lblBaseRateValue.Size = new Size(127, 30);
            lblBaseRateValue.TabIndex = 30;
            lblBaseRateValue.Text = "—";
            lblBaseRateValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblBaseRateLabel
            // 
            lblBaseRateLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblBaseRateLabel.Location = new Point(224, 2);
            lblBaseRateLabel.Name = "lblBaseRateLabel";
            lblBaseRateLabel.Size = new Size(70, 30);
            lblBaseRateLabel.TabIndex = 29;
            lblBaseRateLabel.Text = "";
            lblBaseRateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblYearRateValue
            // 
            lblYearRateValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblYearRateValue.Location = new Point(99, 125);
            lblYearRateValue.Name = "lblYearRateValue";
            lblYearRateValue.Size = new Size(127, 30);
            lblYearRateValue.TabIndex = 28;
            lblYearRateValue.Text = "—";
            lblYearRateValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblYearRateLabel
            // 
            lblYearRateLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblYearRateLabel.Location = new Point(9, 125);
            lblYearRateLabel.Name = "lblYearRateLabel";
            lblYearRateLabel.Size = new Size(90, 30);
            lblYearRateLabel.TabIndex = 27;
            lblYearRateLabel.Text = "";
            lblYearRateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblFaceValue
            // 
            lblFaceValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblFaceValue.Location = new Point(99, 100);
            lblFaceValue.Name = "lblFaceValue";
            lblFaceValue.Size = new Size(127, 30);
            lblFaceValue.TabIndex = 26;
            lblFaceValue.Text = "—";
            lblFaceValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblFaceValueLabel
            // 
            lblFaceValueLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblFaceValueLabel.Location = new Point(29, 100);
            lblFaceValueLabel.Name = "lblFaceValueLabel";
            lblFaceValueLabel.Size = new Size(70, 30);
            lblFaceValueLabel.TabIndex = 25;
            lblFaceValueLabel.Text = "";
            lblFaceValueLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblMaturityDateValue
            // 
            lblMaturityDateValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblMaturityDateValue.Location = new Point(99, 76);
            lblMaturityDateValue.Name = "lblMaturityDateValue";
            lblMaturityDateValue.Size = new Size(127, 30);
            lblMaturityDateValue.TabIndex = 24;
            lblMaturityDateValue.Text = "—";
            lblMaturityDateValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblMaturityDateLabel
            // 
            lblMaturityDateLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblMaturityDateLabel.Location = new Point(29, 76);
            lblMaturityDateLabel.Name = "lblMaturityDateLabel";
            lblMaturityDateLabel.Size = new Size(70, 30);
            lblMaturityDateLabel.TabIndex = 23;
            lblMaturityDateLabel.Text = "";
            lblMaturityDateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBeginIntDateValue
            // 
            lblBeginIntDateValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblBeginIntDateValue.Location = new Point(99, 51);
            lblBeginIntDateValue.Name = "lblBeginIntDateValue";
            lblBeginIntDateValue.Size = new Size(127, 30);
            lblBeginIntDateValue.TabIndex = 22;
            lblBeginIntDateValue.Text = "—";
            lblBeginIntDateValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblBeginIntFDateLabel
            // 
            lblBeginIntFDateLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblBeginIntFDateLabel.Location = new Point(29, 51);
            lblBeginIntFDateLabel.Name = "lblBeginIntFDateLabel";
            lblBeginIntFDateLabel.Size = new Size(70, 30);
            lblBeginIntFDateLabel.TabIndex = 21;
            lblBeginIntFDateLabel.Text = "";
            lblBeginIntFDateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBondNameValue
            // 
            lblBondNameValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblBondNameValue.Location = new Point(99, 27);
            lblBondNameValue.Name = "lblBondNameValue";
            lblBondNameValue.Size = new Size(127, 30);
            lblBondNameValue.TabIndex = 20;
            lblBondNameValue.Text = "—";
            lblBondNameValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblBondNameLabel
            // 
            lblBondNameLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblBondNameLabel.Location = new Point(29, 27);
            lblBondNameLabel.Name = "lblBondNameLabel";
            lblBondNameLabel.Size = new Size(70, 30);
            lblBondNameLabel.TabIndex = 19;
            lblBondNameLabel.Text = "";
            lblBondNameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBondCodeValue
            // 
            lblBondCodeValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblBondCodeValue.Location = new Point(99, 2);
            lblBondCodeValue.Name = "lblBondCodeValue";
            lblBondCodeValue.Size = new Size(127, 30);
            lblBondCodeValue.TabIndex = 18;
            lblBondCodeValue.Text = "—";
            lblBondCodeValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblBondCodeLabel
            // 
            lblBondCodeLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblBondCodeLabel.Location = new Point(29, 2);
            lblBondCodeLabel.Name = "lblBondCodeLabel";
            lblBondCodeLabel.Size = new Size(70, 30);
            lblBondCodeLabel.TabIndex = 17;
            lblBondCodeLabel.Text = "";
            lblBondCodeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // oSeparateLabel4
            // 
            oSeparateLabel4.Dock = DockStyle.Top;
            oSeparateLabel4.Location = new Point(0, 0);
            oSeparateLabel4.Name = "oSeparateLabel4";
            oSeparateLabel4.Padding = new Padding(10, 0, 15, 0);
            oSeparateLabel4.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            oSeparateLabel4.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            oSeparateLabel4.Size = new Size(666, 1);
            oSeparateLabel4.TabIndex = 19;
            oSeparateLabel4.UseBorderColorStyle = true;
            // 
            // pnlChinaBond
            // 
            pnlChinaBond.Controls.Add(oPanel2);
            pnlChinaBond.Dock = DockStyle.Top;
            pnlChinaBond.Location = new Point(0, 155);
            pnlChinaBond.Margin = new Padding(0);
            pnlChinaBond.Name = "pnlChinaBond";
            pnlChinaBond.Size = new Size(666, 93);
            pnlChinaBond.TabIndex = 3;
            // 
            // oPanel2
            // 
            oPanel2.Controls.Add(lblConvexityValue);
            oPanel2.Controls.Add(lblConvexityLabel);
            oPanel2.Controls.Add(lblMaxwellDurationValue);
            oPanel2.Controls.Add(lblMaxwellDurationLabel);
            oPanel2.Controls.Add(lblModifyDurationValue);
            oPanel2.Controls.Add(lblModifyDurationLabel);
            oPanel2.Controls.Add(lblBasisValueValue);
            oPanel2.Controls.Add(lblBasisValueLabel);
            oPanel2.Controls.Add(lblAIValue);
            oPanel2.Controls.Add(lblAILabel);
            oPanel2.Controls.Add(lblFullPriceValue);
            oPanel2.Controls.Add(lblFullPriceLabel);
            oPanel2.Controls.Add(lblYieldValuationValue);
            oPanel2.Controls.Add(lblYieldValuationLabel);
            oPanel2.Controls.Add(lblWaitPayValue);
            oPanel2.Controls.Add(lblWaitPayLabel);
            oPanel2.Controls.Add(lblNetValuationValue);
            oPanel2.Controls.Add(lblNetValuationLabel);
            oPanel2.Controls.Add(oSeparateLabel5);
            oPanel2.Dock = DockStyle.Fill;
            oPanel2.Location = new Point(0, 0);
            oPanel2.Margin = new Padding(0);
            oPanel2.Name = "oPanel2";
            oPanel2.Size = new Size(666, 93);
            oPanel2.TabIndex = 22;
            // 
            // lblConvexityValue
            // 
            lblConvexityValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblConvexityValue.Location = new Point(518, 57);
            lblConvexityValue.Name = "lblConvexityValue";
            lblConvexityValue.Size = new Size(127, 30);
            lblConvexityValue.TabIndex = 38;
            lblConvexityValue.Text = "—";
            lblConvexityValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblConvexityLabel
            // 
            lblConvexityLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblConvexityLabel.Location = new Point(448, 57);
            lblConvexityLabel.Name = "lblConvexityLabel";
            lblConvexityLabel.Size = new Size(70, 30);
            lblConvexityLabel.TabIndex = 37;
            lblConvexityLabel.Text = "";
            lblConvexityLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblMaxwellDurationValue
            // 
            lblMaxwellDurationValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblMaxwellDurationValue.Location = new Point(518, 30);
            lblMaxwellDurationValue.Name = "lblMaxwellDurationValue";
            lblMaxwellDurationValue.Size = new Size(127, 30);
            lblMaxwellDurationValue.TabIndex = 36;
            lblMaxwellDurationValue.Text = "—";
            lblMaxwellDurationValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblMaxwellDurationLabel
            // 
            lblMaxwellDurationLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblMaxwellDurationLabel.Location = new Point(448, 30);
            lblMaxwellDurationLabel.Name = "lblMaxwellDurationLabel";
            lblMaxwellDurationLabel.Size = new Size(70, 30);
            lblMaxwellDurationLabel.TabIndex = 35;
            lblMaxwellDurationLabel.Text = "";
            lblMaxwellDurationLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblModifyDurationValue
            // 
            lblModifyDurationValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblModifyDurationValue.Location = new Point(518, 2);
            lblModifyDurationValue.Name = "lblModifyDurationValue";
            lblModifyDurationValue.Size = new Size(127, 30);
            lblModifyDurationValue.TabIndex = 34;
            lblModifyDurationValue.Text = "—";
            lblModifyDurationValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblModifyDurationLabel
            // 
            lblModifyDurationLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblModifyDurationLabel.Location = new Point(448, 2);
            lblModifyDurationLabel.Name = "lblModifyDurationLabel";
            lblModifyDurationLabel.Size = new Size(70, 30);
            lblModifyDurationLabel.TabIndex = 33;
            lblModifyDurationLabel.Text = "";
            lblModifyDurationLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBasisValueValue
            // 
            lblBasisValueValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblBasisValueValue.Location = new Point(294, 57);
            lblBasisValueValue.Name = "lblBasisValueValue";
            lblBasisValueValue.Size = new Size(127, 30);
            lblBasisValueValue.TabIndex = 32;
            lblBasisValueValue.Text = "—";
            lblBasisValueValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblBasisValueLabel
            // 
            lblBasisValueLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblBasisValueLabel.Location = new Point(224, 57);
            lblBasisValueLabel.Name = "lblBasisValueLabel";
            lblBasisValueLabel.Size = new Size(70, 30);
            lblBasisValueLabel.TabIndex = 31;
            lblBasisValueLabel.Text = "";
            lblBasisValueLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblAIValue
            // 
            lblAIValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblAIValue.Location = new Point(294, 30);
            lblAIValue.Name = "lblAIValue";
            lblAIValue.Size = new Size(127, 30);
            lblAIValue.TabIndex = 30;
            lblAIValue.Text = "—";
            lblAIValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblAILabel
            // 
            lblAILabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblAILabel.Location = new Point(224, 30);
            lblAILabel.Name = "lblAILabel";
            lblAILabel.Size = new Size(70, 30);
            lblAILabel.TabIndex = 29;
            lblAILabel.Text = "";
            lblAILabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblFullPriceValue
            // 
            lblFullPriceValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblFullPriceValue.Location = new Point(294, 2);
            lblFullPriceValue.Name = "lblFullPriceValue";
            lblFullPriceValue.Size = new Size(127, 30);
            lblFullPriceValue.TabIndex = 28;
            lblFullPriceValue.Text = "—";
            lblFullPriceValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblFullPriceLabel
            // 
            lblFullPriceLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblFullPriceLabel.Location = new Point(224, 2);
            lblFullPriceLabel.Name = "lblFullPriceLabel";
            lblFullPriceLabel.Size = new Size(70, 30);
            lblFullPriceLabel.TabIndex = 27;
            lblFullPriceLabel.Text = "";
            lblFullPriceLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblYieldValuationValue
            // 
            lblYieldValuationValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblYieldValuationValue.Location = new Point(99, 30);
            lblYieldValuationValue.Name = "lblYieldValuationValue";
            lblYieldValuationValue.Size = new Size(127, 30);
            lblYieldValuationValue.TabIndex = 26;
            lblYieldValuationValue.Text = "—";
            lblYieldValuationValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblYieldValuationLabel
            // 
            lblYieldValuationLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblYieldValuationLabel.Location = new Point(19, 30);
            lblYieldValuationLabel.Name = "lblYieldValuationLabel";
            lblYieldValuationLabel.Size = new Size(80, 30);
            lblYieldValuationLabel.TabIndex = 25;
            lblYieldValuationLabel.Text = "";
            lblYieldValuationLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblWaitPayValue
            // 
            lblWaitPayValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblWaitPayValue.Location = new Point(99, 57);
            lblWaitPayValue.Name = "lblWaitPayValue";
            lblWaitPayValue.Size = new Size(127, 30);
            lblWaitPayValue.TabIndex = 24;
            lblWaitPayValue.Text = "—";
            lblWaitPayValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblWaitPayLabel
            // 
            lblWaitPayLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblWaitPayLabel.Location = new Point(29, 57);
            lblWaitPayLabel.Name = "lblWaitPayLabel";
            lblWaitPayLabel.Size = new Size(70, 30);
            lblWaitPayLabel.TabIndex = 23;
            lblWaitPayLabel.Text = "";
            lblWaitPayLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblNetValuationValue
            // 
            lblNetValuationValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblNetValuationValue.Location = new Point(99, 2);
            lblNetValuationValue.Name = "lblNetValuationValue";
            lblNetValuationValue.Size = new Size(127, 30);
            lblNetValuationValue.TabIndex = 22;
            lblNetValuationValue.Text = "—";
            lblNetValuationValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblNetValuationLabel
            // 
            lblNetValuationLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblNetValuationLabel.Location = new Point(29, 2);
            lblNetValuationLabel.Name = "lblNetValuationLabel";
            lblNetValuationLabel.Size = new Size(70, 30);
            lblNetValuationLabel.TabIndex = 21;
            lblNetValuationLabel.Text = "";
            lblNetValuationLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // oSeparateLabel5
            // 
            oSeparateLabel5.Dock = DockStyle.Top;
            oSeparateLabel5.Location = new Point(0, 0);
            oSeparateLabel5.Name = "oSeparateLabel5";
            oSeparateLabel5.Padding = new Padding(10, 0, 15, 0);
            oSeparateLabel5.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            oSeparateLabel5.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            oSeparateLabel5.Size = new Size(666, 1);
            oSeparateLabel5.TabIndex = 20;
            oSeparateLabel5.UseBorderColorStyle = true;
            // 
            // pnlRight
            // 
            pnlRight.Controls.Add(oPanel3);
            pnlRight.Dock = DockStyle.Fill;
            pnlRight.Location = new Point(0, 248);
            pnlRight.Margin = new Padding(0);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new Size(666, 112);
            pnlRight.TabIndex = 4;
            // 
            // oPanel3
            // 
            oPanel3.Controls.Add(lblStartEndDateValue);
            oPanel3.Controls.Add(lblStartEndDateLabel);
            oPanel3.Controls.Add(lblInvestRightPriceValue);
            oPanel3.Controls.Add(lblInvestRightPriceLabel);
            oPanel3.Controls.Add(lblIssueRightPriceValue);
            oPanel3.Controls.Add(lblIssueRightPriceLabel);
            oPanel3.Controls.Add(lblInvestRightDateValue);
            oPanel3.Controls.Add(lblInvestRightDateLabel);
            oPanel3.Controls.Add(lblIssueRightDateValue);
            oPanel3.Controls.Add(lblIssueRightDateLabel);
            oPanel3.Controls.Add(lblInvestRightValue);
            oPanel3.Controls.Add(lblInvestRightLabel);
            oPanel3.Controls.Add(lblRateBasisValue);
            oPanel3.Controls.Add(lblRateBasisLabel);
            oPanel3.Controls.Add(lblIssueRightValue);
            oPanel3.Controls.Add(lblIssueRightLabel);
            oPanel3.Controls.Add(oSeparateLabel4);
            oPanel3.Dock = DockStyle.Fill;
            oPanel3.Location = new Point(0, 0);
            oPanel3.Margin = new Padding(0);
            oPanel3.Name = "oPanel3";
            oPanel3.Size = new Size(666, 112);
            oPanel3.TabIndex = 29;
            // 
            // lblStartEndDateValue
            // 
            lblStartEndDateValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblStartEndDateValue.Location = new Point(99, 81);
            lblStartEndDateValue.Name = "lblStartEndDateValue";
            lblStartEndDateValue.Size = new Size(208, 30);
            lblStartEndDateValue.TabIndex = 44;
            lblStartEndDateValue.Text = "—";
            lblStartEndDateValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblStartEndDateLabel
            // 
            lblStartEndDateLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblStartEndDateLabel.Location = new Point(5, 81);
            lblStartEndDateLabel.Name = "lblStartEndDateLabel";
            lblStartEndDateLabel.Size = new Size(95, 30);
            lblStartEndDateLabel.TabIndex = 43;
            lblStartEndDateLabel.Text = "回售申报期";
            lblStartEndDateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInvestRightPriceValue
            // 
            lblInvestRightPriceValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblInvestRightPriceValue.Location = new Point(518, 54);
            lblInvestRightPriceValue.Name = "lblInvestRightPriceValue";
            lblInvestRightPriceValue.Size = new Size(127, 30);
            lblInvestRightPriceValue.TabIndex = 42;
            lblInvestRightPriceValue.Text = "—";
            lblInvestRightPriceValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInvestRightPriceLabel
            // 
            lblInvestRightPriceLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblInvestRightPriceLabel.Location = new Point(449, 54);
            lblInvestRightPriceLabel.Name = "lblInvestRightPriceLabel";
            lblInvestRightPriceLabel.Size = new Size(70, 30);
            lblInvestRightPriceLabel.TabIndex = 41;
            lblInvestRightPriceLabel.Text = "";
            lblInvestRightPriceLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblIssueRightPriceValue
            // 
            lblIssueRightPriceValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblIssueRightPriceValue.Location = new Point(518, 2);
            lblIssueRightPriceValue.Name = "lblIssueRightPriceValue";
            lblIssueRightPriceValue.Size = new Size(127, 30);
            lblIssueRightPriceValue.TabIndex = 40;
            lblIssueRightPriceValue.Text = "—";
            lblIssueRightPriceValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblIssueRightPriceLabel
            // 
            lblIssueRightPriceLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblIssueRightPriceLabel.Location = new Point(449, 2);
            lblIssueRightPriceLabel.Name = "lblIssueRightPriceLabel";
            lblIssueRightPriceLabel.Size = new Size(70, 30);
            lblIssueRightPriceLabel.TabIndex = 39;
            lblIssueRightPriceLabel.Text = "";
            lblIssueRightPriceLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInvestRightDateValue
            // 
            lblInvestRightDateValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblInvestRightDateValue.Location = new Point(294, 54);
            lblInvestRightDateValue.Name = "lblInvestRightDateValue";
            lblInvestRightDateValue.Size = new Size(127, 30);
            lblInvestRightDateValue.TabIndex = 38;
            lblInvestRightDateValue.Text = "—";
            lblInvestRightDateValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInvestRightDateLabel
            // 
            lblInvestRightDateLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblInvestRightDateLabel.Location = new Point(225, 54);
            lblInvestRightDateLabel.Name = "lblInvestRightDateLabel";
            lblInvestRightDateLabel.Size = new Size(70, 30);
            lblInvestRightDateLabel.TabIndex = 37;
            lblInvestRightDateLabel.Text = "";
            lblInvestRightDateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblIssueRightDateValue
            // 
            lblIssueRightDateValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblIssueRightDateValue.Location = new Point(294, 2);
            lblIssueRightDateValue.Name = "lblIssueRightDateValue";
            lblIssueRightDateValue.Size = new Size(127, 30);
            lblIssueRightDateValue.TabIndex = 36;
            lblIssueRightDateValue.Text = "—";
            lblIssueRightDateValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblIssueRightDateLabel
            // 
            lblIssueRightDateLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblIssueRightDateLabel.Location = new Point(225, 2);
            lblIssueRightDateLabel.Name = "lblIssueRightDateLabel";
            lblIssueRightDateLabel.Size = new Size(70, 30);
            lblIssueRightDateLabel.TabIndex = 35;
            lblIssueRightDateLabel.Text = "";
            lblIssueRightDateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInvestRightValue
            // 
            lblInvestRightValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblInvestRightValue.Location = new Point(99, 54);
            lblInvestRightValue.Name = "lblInvestRightValue";
            lblInvestRightValue.Size = new Size(127, 30);
            lblInvestRightValue.TabIndex = 34;
            lblInvestRightValue.Text = "—";
            lblInvestRightValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInvestRightLabel
            // 
            lblInvestRightLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblInvestRightLabel.Location = new Point(5, 54);
            lblInvestRightLabel.Name = "lblInvestRightLabel";
            lblInvestRightLabel.Size = new Size(95, 30);
            lblInvestRightLabel.TabIndex = 33;
            lblInvestRightLabel.Text = "";
            lblInvestRightLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRateBasisValue
            // 
            lblRateBasisValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblRateBasisValue.Location = new Point(99, 29);
            lblRateBasisValue.Name = "lblRateBasisValue";
            lblRateBasisValue.Size = new Size(127, 30);
            lblRateBasisValue.TabIndex = 32;
            lblRateBasisValue.Text = "—";
            lblRateBasisValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblRateBasisLabel
            // 
            lblRateBasisLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblRateBasisLabel.Location = new Point(5, 29);
            lblRateBasisLabel.Name = "lblRateBasisLabel";
            lblRateBasisLabel.Size = new Size(95, 30);
            lblRateBasisLabel.TabIndex = 31;
            lblRateBasisLabel.Text = "";
            lblRateBasisLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblIssueRightValue
            // 
            lblIssueRightValue.DisableColorStyle = LblForeColorEnum.Normal;
            lblIssueRightValue.Location = new Point(99, 2);
            lblIssueRightValue.Name = "lblIssueRightValue";
            lblIssueRightValue.Size = new Size(127, 30);
            lblIssueRightValue.TabIndex = 30;
            lblIssueRightValue.Text = "—";
            lblIssueRightValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblIssueRightLabel
            // 
            lblIssueRightLabel.DisableColorStyle = LblForeColorEnum.Normal;
            lblIssueRightLabel.Location = new Point(5, 2);
            lblIssueRightLabel.Name = "lblIssueRightLabel";
            lblIssueRightLabel.Size = new Size(95, 30);
            lblIssueRightLabel.TabIndex = 29;
            lblIssueRightLabel.Text = "";
            lblIssueRightLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // oLabel1
            // 
            oLabel1.Dock = DockStyle.Fill;
            oLabel1.ForeColorStyle = LblForeColorEnum.Normal;
            oLabel1.Location = new Point(0, 0);
            oLabel1.Name = "oLabel1";
            oLabel1.Size = new Size(30, 155);
            oLabel1.TabIndex = 0;
            oLabel1.Text = "";
            oLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // oLabel2
            // 
            oLabel2.Dock = DockStyle.Left;
            oLabel2.ForeColorStyle = LblForeColorEnum.Normal;
            oLabel2.Location = new Point(0, 0);
            oLabel2.Name = "oLabel2";
            oLabel2.Size = new Size(32, 93);
            oLabel2.TabIndex = 23;
            oLabel2.Text = "";
            oLabel2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // oLabel4
            // 
            oLabel4.Dock = DockStyle.Left;
            oLabel4.ForeColorStyle = LblForeColorEnum.Normal;
            oLabel4.Location = new Point(0, 0);
            oLabel4.Name = "oLabel4";
            oLabel4.Size = new Size(32, 112);
            oLabel4.TabIndex = 31;
            oLabel4.Text = "";
            oLabel4.TextAlign = ContentAlignment.TopCenter;
            // 
            // pnlLeftPart
            // 
            pnlLeftPart.Controls.Add(oPanel6);
            pnlLeftPart.Controls.Add(oPanel5);
            pnlLeftPart.Controls.Add(oPanel4);
            pnlLeftPart.Dock = DockStyle.Left;
            pnlLeftPart.Location = new Point(0, 0);
            pnlLeftPart.Name = "pnlLeftPart";
            pnlLeftPart.Size = new Size(30, 360);
            pnlLeftPart.TabIndex = 1;
            // 
            // oPanel6
            // 
            oPanel6.BackColorStyle = PnlBackColorEnum.Title;
            oPanel6.BorderColorStyle = PnlBorderColorEnum.Normal;
            oPanel6.Controls.Add(oLabel4);
            oPanel6.Dock = DockStyle.Fill;
            oPanel6.Location = new Point(0, 248);
            oPanel6.Name = "oPanel6";
            oPanel6.Size = new Size(30, 112);
            oPanel6.TabIndex = 34;
            // 
            // oPanel5
            // 
            oPanel5.BackColorStyle = PnlBackColorEnum.Title;
            oPanel5.BorderColorStyle = PnlBorderColorEnum.Normal;
            oPanel5.Controls.Add(oLabel2);
            oPanel5.Dock = DockStyle.Top;
            oPanel5.Location = new Point(0, 155);
            oPanel5.Name = "oPanel5";
            oPanel5.Size = new Size(30, 93);
            oPanel5.TabIndex = 33;
            // 
            // oPanel4
            // 
            oPanel4.BackColorStyle = PnlBackColorEnum.Title;
            oPanel4.BorderColorStyle = PnlBorderColorEnum.Normal;
            oPanel4.Controls.Add(oLabel1);
            oPanel4.Dock = DockStyle.Top;
            oPanel4.Location = new Point(0, 0);
            oPanel4.Name = "oPanel4";
            oPanel4.Size = new Size(30, 155);
            oPanel4.TabIndex = 32;
            // 
            // pnlRightPart
            // 
            pnlRightPart.Controls.Add(pnlRight);
            pnlRightPart.Controls.Add(pnlChinaBond);
            pnlRightPart.Controls.Add(pnlBase);
            pnlRightPart.Dock = DockStyle.Fill;
            pnlRightPart.Location = new Point(30, 0);
            pnlRightPart.Name = "pnlRightPart";
            pnlRightPart.Size = new Size(666, 360);
            pnlRightPart.TabIndex = 2;
            // 
            // BondInfo
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlRightPart);
            Controls.Add(pnlLeftPart);
            Font = new Font("", 9F);
            Margin = new Padding(0);
            Name = "BondInfo";
            Size = new Size(696, 360);
            pnlBase.ResumeLayout(false);
            oPanel1.ResumeLayout(false);
            pnlChinaBond.ResumeLayout(false);
            oPanel2.ResumeLayout(false);
            pnlRight.ResumeLayout(false);
            oPanel3.ResumeLayout(false);
            pnlLeftPart.ResumeLayout(false);
            oPanel6.ResumeLayout(false);
            oPanel5.ResumeLayout(false);
            oPanel4.ResumeLayout(false);
            pnlRightPart.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Dispose disposes this only when it is not null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// This is the top section holding the reference-data labels.
        /// </summary>
        private OPanel pnlBase;
        /// <summary>
        /// The middle section holds the valuation labels, from net valuation to convexity,
        /// including the duration filled in by the server request.
        /// </summary>
        private OPanel pnlChinaBond;
        /// <summary>
        /// This section is docked to Fill, so it takes the height left below the two top-docked
        /// sections. It holds the issuer and investor rights labels.
        /// </summary>
        private OPanel pnlRight;
        /// <summary>
        /// This separator is added to oPanel3, the rights section, not the first section. It is a
        /// dashed line one pixel high, docked at the top of that section.
        /// </summary>
        private OSeparateLabel oSeparateLabel4;
        /// <summary>
        /// This separator is added to oPanel2 and draws the dashed line at the top of the valuation
        /// section.
        /// </summary>
        private OSeparateLabel oSeparateLabel5;
        private OPanel oPanel1;
        private OPanel oPanel2;
        private OPanel oPanel3;
        /// <summary>
        /// oLabel1, oLabel2 and oLabel4 are the blank title labels inside the left strip panels
        /// oPanel4, oPanel5 and oPanel6.
        /// </summary>
        private OLabel oLabel1;
        private OLabel oLabel2;
        private OLabel oLabel4;
        private OPanel pnlLeftPart;
        private OPanel oPanel5;
        private OPanel oPanel6;
        private OPanel oPanel4;
        private OPanel pnlRightPart;
        private OLabel lblBaseRateValue;
        private OLabel lblBaseRateLabel;
        private OLabel lblYearRateValue;
        private OLabel lblYearRateLabel;
        private OLabel lblFaceValue;
        private OLabel lblFaceValueLabel;
        private OLabel lblMaturityDateValue;
        private OLabel lblMaturityDateLabel;
        private OLabel lblBeginIntDateValue;
        /// <summary>
        /// This is the caption beside lblBeginIntDateValue. Like most captions here, its designer
        /// text is empty.
        /// </summary>
        private OLabel lblBeginIntFDateLabel;
        private OLabel lblBondNameValue;
        private OLabel lblBondNameLabel;
        private OLabel lblBondCodeValue;
        private OLabel lblBondCodeLabel;
        private OLabel lblTrusteeValue;
        private OLabel lblIssueOrganValue;
        private OLabel lblStockTypeValue;
        private OLabel lblBasicRateTypeValue;
        private OLabel lblTrusteeLabel;
        private OLabel lblIssueOrganLabel;
        private OLabel lblStockTypeLabel;
        private OLabel lblBasicRateTypeLabel;
        private OLabel lblNextIntDateValue;
        private OLabel lblNextIntDateLabel;
        private OLabel lblLatestIntDateValue;
        private OLabel lblLatestIntDateLabel;
        private OLabel lblInterestFreqValue;
        private OLabel lblInterestFreqLabel;
        private OLabel lblInterestTypeValue;
        private OLabel lblInterestTypeLabel;
        private OLabel lblDeadLineValue;
        private OLabel lblDeadLineLabel;
        private OLabel lblConvexityValue;
        private OLabel lblConvexityLabel;
        private OLabel lblMaxwellDurationValue;
        private OLabel lblMaxwellDurationLabel;
        private OLabel lblModifyDurationValue;
        private OLabel lblModifyDurationLabel;
        private OLabel lblBasisValueValue;
        private OLabel lblBasisValueLabel;
        private OLabel lblAIValue;
        private OLabel lblAILabel;
        private OLabel lblFullPriceValue;
        private OLabel lblFullPriceLabel;
        private OLabel lblYieldValuationValue;
        private OLabel lblYieldValuationLabel;
        private OLabel lblWaitPayValue;
        private OLabel lblWaitPayLabel;
        private OLabel lblNetValuationValue;
        private OLabel lblNetValuationLabel;
        private OLabel lblInvestRightPriceValue;
        private OLabel lblInvestRightPriceLabel;
        private OLabel lblIssueRightPriceValue;
        private OLabel lblIssueRightPriceLabel;
        private OLabel lblInvestRightDateValue;
        private OLabel lblInvestRightDateLabel;
        private OLabel lblIssueRightDateValue;
        private OLabel lblIssueRightDateLabel;
        private OLabel lblInvestRightValue;
        private OLabel lblInvestRightLabel;
        private OLabel lblRateBasisValue;
        private OLabel lblRateBasisLabel;
        private OLabel lblIssueRightValue;
        private OLabel lblIssueRightLabel;
        /// <summary>
        /// This is wider than the other value labels, at 208 pixels, because it holds two dates
        /// joined by a dash.
        /// </summary>
        private OLabel lblStartEndDateValue;
        /// <summary>
        /// This is the only caption changed at runtime. Its designer text is "回售申报期", Refresh
        /// switches it between two texts, and Reset leaves it as it is.
        /// </summary>
        private OLabel lblStartEndDateLabel;
    }
}
