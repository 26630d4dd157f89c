/*
 * Sends a fixed-income order to the service on a background thread and turns the reply into a
 * result dialog, a risk-rule check or a success flag for the view. AysncOrder schedules Order
 * through the AsyncManager. Order submits once and may ask the user through the view before
 * resubmitting. It then shows ResultDialogShow, builds RuleInfo entries for RuleJudge, or marks
 * success. Finally it tells the view to reset its panel and give back its order button. The other
 * public methods pass calls for trade dates, interest and yield through to the same Service
 * instance, and one saves a counterparty record asynchronously.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using O.Common.LogicServiceEQ;
using O.Common.Thread;
using O.Common.GlobalContext;
using O.EquityCommon;
using O.BizCommon.Cache;
using O.Common.Public;
using O.BizControl.BaseControl;
using O.Common.LogicService;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 固收报价独立下单presenter
    /// </summary>
    public  class FixedIncomeInsOrderPresenter :IFixedIncomeInsOrderPresenter 
    {
        /// <summary>
        /// View that Order and saveOpponentRecord call back into; SetView can replace it after
        /// construction.
        /// </summary>
        private IFixedIncomeInsOrderView _spotInsOrderView;

        /// <summary>
        /// Runs Order and saveOpponentRecord off the UI thread and routes view calls through
        /// CallView and InvokeUI.
        /// </summary>
        private AsyncManager _asyncManager;

        private Service _dbService;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orderView"></param>
        public FixedIncomeInsOrderPresenter(IFixedIncomeInsOrderView orderView)
        {
            _spotInsOrderView = orderView;
            _asyncManager = new AsyncManager(orderView.SpotException);
            _dbService = new Service();
        }

        /// <summary>
        /// 在初始化启动器用时 设置view的接口
        /// </summary>
        /// <param name="orderView">tradeview</param>
        void IFixedIncomeInsOrderPresenter.SetView(IFixedIncomeInsOrderView orderView)
        {
            // Only the view reference changes; the AsyncManager keeps the SpotException handler of
            // the view passed to the constructor.
            _spotInsOrderView = orderView;

        }

        /// <summary>
        /// 异步下单
        /// </summary>
        /// <param name="orderInput"></param>
        /// <param name="localForm"></param>
        public void AysncOrder(OrderIn orderInput, Form localForm)
        {
            // An Order call that is still running is stopped first, then a new one is started with
            // the latest input and form.
            if (_asyncManager.IsRunning<OrderIn, Form>(Order))
            {
                _asyncManager.StopInvoke<OrderIn, Form>(Order);
            }
            _asyncManager.BeginInvoke(Order, orderInput, localForm);
        }

        /// <summary>
        ///  异步下单
        /// </summary>
        /// <param name="aysnc">aysnc上下文</param>
        /// <param name="orderInput">订单参数</param>
        /// <param name="localForm">主窗体</param>
        private void Order(AsyncContext aysnc, OrderIn orderInput, Form localForm)
        {
            // The finally block calls RecoverBtnOrder on every exit, including the early return
            // after the user declines and any exception, while ResetOrderPanel is reached only
            // when the try block runs to its end.
            try
            {
                // Starts as failure. Only the branch where the first entrust detail reports
                // ErrorNo 0 with no risk warning sets Succes to true, so a null result, a
                // top-level error or a risk warning all reset the panel with Succes false.
                OrderReturnEntity resultEntity = new OrderReturnEntity();
                resultEntity.Succes = false;

                // The first submission passes '1' to Service.Order; the only resubmission, below,
                // passes '0'.
                LSOUTPUT_固定收益_固收交易成交确认 result = _dbService.Order(orderInput, '1');
                if (result != null && result.ErrorNo == 0)
                {
                    #region 可用措施

                    // Only the first entrust detail's error code is checked; 799998 and 799999
                    // lead to the availability prompt, and any other code goes on to normal result
                    // handling.
                    if (result.JyOexchangebizEntrustdetail[0].ErrorNo == 799998 || result.JyOexchangebizEntrustdetail[0].ErrorNo == 799999)
                    {
                        //如果设置了可用提示，则弹出提示框，反之直接强制下单
                        if (CommFunc.OpenAvailableWarning())
                        {
                            // InvokeUI waits for the view's answer. True resubmits with '0' and
                            // the new result replaces the first; false returns with no dialog and
                            // no panel reset. When OpenAvailableWarning returns false this block
                            // is skipped and the first result goes on below unchanged.
                            if ((bool)_asyncManager.InvokeUI(new Func<LSOUTPUT_固定收益_固收交易成交确认, bool>(_spotInsOrderView.AvailableWarning), result))
                            {
                                result = _dbService.Order(orderInput, '0');
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    #endregion
                }

                // A null result skips every dialog and goes straight to ResetOrderPanel with
                // Succes false.
                if (result != null)
                {
                    // For a top-level error, ResultDialogShow takes its code and text from result
                    // itself rather than from the entrust detail.
                    if (result.ErrorNo != 0)
                    {
                        ResultDialogShow(orderInput, result, localForm);
                    }
                    else if (result.JyOexchangebizEntrustdetail[0].RiskWarningFlag == '1')
                    {
                        // 通过标记判断是否触发了指标预警,从而判断是否需要进行交易控制
                        #region
                        List<RuleInfo> riList = new List<RuleInfo>();

                        // Builds one RuleInfo per risk detail row; for example, two rows give two
                        // rules, each matched to its entrust detail by RiskSerialNo to get the
                        // amount.
                        for (int orderIndex = 0; orderIndex < result.JyOexchangebizRiskdetail.Count; orderIndex++)
                        {
                            RuleInfo ri = new RuleInfo();

                            ri.RuleID = result.JyOexchangebizRiskdetail[orderIndex].RuleId;
                            ri.RiskSerialNo = result.JyOexchangebizRiskdetail[orderIndex].RiskSerialNo;
                            // The risk row carries no fund or asset id, so both come from the
                            // cached combination found by CombiId.
                            ri.FundID = GContext.Get<IClientCacheReader>().Combi.GetPK(result.JyOexchangebizRiskdetail[orderIndex].CombiId, false).FundId;
                            ri.AssetID = GContext.Get<IClientCacheReader>().Combi.GetPK(result.JyOexchangebizRiskdetail[orderIndex].CombiId, false).AssetId;
                            ri.CombiID = result.JyOexchangebizRiskdetail[orderIndex].CombiId;
                            ri.CalcValue = result.JyOexchangebizRiskdetail[orderIndex].CalcValue;
                            ri.EntrustDirection = result.JyOexchangebizRiskdetail[orderIndex].EntrustDirection;
                            // The price is the order's own input price, not a value from the
                            // reply.
                            ri.EntrustPrice = Convert.ToDouble(orderInput.InsPrice);
                            // The entrust amount comes from the entrust detail with the same
                            // RiskSerialNo; when none matches, the rule gets an amount of 0.
                            jy_oexchangebizentrustresultdetail entrustDetail = result.JyOexchangebizEntrustdetail.Find(p => p.RiskSerialNo == result.JyOexchangebizRiskdetail[orderIndex].RiskSerialNo);
                            ri.EntrustAmount = entrustDetail == null ? 0 : entrustDetail.EntrustAmount;
                            ri.EntrustPriceUnit = "元";
                            ri.DisplayUnit = result.JyOexchangebizRiskdetail[orderIndex].DisplayUnit;
                            ri.MarketNo = result.JyOexchangebizRiskdetail[orderIndex].MarketNo;
                            ri.Remark = result.JyOexchangebizRiskdetail[orderIndex].RemarkShort;
                            ri.RuleSummary = result.JyOexchangebizRiskdetail[orderIndex].RuleSummary;
                            ri.RuleType = result.JyOexchangebizRiskdetail[orderIndex].RuleType;
                            ri.SetValue = result.JyOexchangebizRiskdetail[orderIndex].SetValue;
                            ri.ReportCode = result.JyOexchangebizRiskdetail[orderIndex].ReportCode;
                            // The amount unit depends on market, stock type and direction, and the
                            // stock type is read from the stock cache by report code and market.
                            ri.EntrustAmountUnit = SingleInsComm.GetBusiness(ri.MarketNo, GContext.Get<IClientCacheReader>().Stock.GetPK(ri.ReportCode, ri.MarketNo, false).StockType, ri.EntrustDirection).NumUnit;
                            ri.WarnOperation = result.JyOexchangebizRiskdetail[orderIndex].WarnOperation;
                            ri.CompareDirection = result.JyOexchangebizRiskdetail[orderIndex].CompareDirection.ToString();
                            riList.Add(ri);
                        }

                        // The collected rules go to RuleJudge with localForm as owner; on this
                        // path no result dialog is shown and Succes stays false.
                        if (RuleJudge.Judge(riList, 1, true, TriggerRuleSource.TradeOrder, localForm, true))
                        {
                        }
                    }
                        #endregion
                    else
                    {
                        // Succes needs both the top-level ErrorNo and the first entrust detail's
                        // ErrorNo to be 0, but the dialog is shown either way, so a rejection at
                        // detail level is still reported.
                        if (result.JyOexchangebizEntrustdetail[0].ErrorNo == 0)
                        {
                            resultEntity.Succes = true;
                        }
                        ResultDialogShow(orderInput, result, localForm);
                    }
                }

                // Passes the entity carrying Succes to the view through CallView.
                _asyncManager.CallView(_spotInsOrderView.ResetOrderPanel, resultEntity);
            }
            catch (Exception ex)
            {
                // Any exception, such as a service failure or a failed cache lookup, is shown as a
                // confirm-order failure owned by localForm, and ResetOrderPanel is then skipped.
                OMsgBoxUtility.ShowException(localForm, new OException(Properties.Resources.ConfirmOrderFail,
                                     ex, true), true);
            }
            finally
            {
                // Runs after success, after the early return and after exceptions alike, so the
                // view gets its order button back on every exit.
                _asyncManager.CallView(_spotInsOrderView.RecoverBtnOrder);
            }          
        }

        /// <summary>
        ///  同步下单后结果显示
        /// </summary>
        /// <param name="orderInput"></param>
        /// <param name="result"></param>
        ///<param name="localForm">主窗体</param>
        public void ResultDialogShow(OrderIn orderInput, LSOUTPUT_固定收益_固收交易成交确认 result, Form localForm)
        {
            // Builds a one-row list for the shared result form from the reply and the original
            // input.
            List<DealConfirmDialog> dcList = new List<DealConfirmDialog>();

            DealConfirmDialog dcDialog = new DealConfirmDialog();

            // A nonzero top-level ErrorNo takes precedence; otherwise the first entrust detail's
            // code and text are used, and these can be 0 for success.
            if (result.ErrorNo != 0)
            {
                dcDialog.ErrorNo = result.ErrorNo;
                dcDialog.ErrorInfo = result.ErrorInfo;
            }
            else
            {
                dcDialog.ErrorNo = result.JyOexchangebizEntrustdetail[0].ErrorNo;
                dcDialog.ErrorInfo = result.JyOexchangebizEntrustdetail[0].ErrorInfo;
            }

            dcDialog.DetailSequnce = result.RealdealSerialNo;

            // Stock details come from the client cache by the input's code and market, not from
            // the reply.
            IStockCache stockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(orderInput.StockCode, orderInput.MarketNo, false);

            dcDialog.ReportCode = stockCache.ReportCode;
            dcDialog.MarketNo = stockCache.MarketNo;
            dcDialog.StockName = Convert.ToString(stockCache.StockName);
            dcDialog.EntrustDirection = orderInput.EntrustDirectID;
            // The quantity shown is the input's InsRemainNum and the price is the input's
            // InsPrice.
            dcDialog.Value = orderInput.InsRemainNum;
            dcDialog.Price = orderInput.InsPrice;

            // The ids are converted to int from the input; a value Convert.ToInt32 cannot convert
            // throws to the caller, which inside Order lands in its catch block.
            dcDialog.AssetId = Convert.ToInt32(orderInput.AssetId);
            dcDialog.FundId = Convert.ToInt32(orderInput.FundId);
            dcDialog.ComboId = Convert.ToInt32(orderInput.CombiId);
            dcList.Add(dcDialog);

            ResultForm.ShowCustomInfo(localForm, dcList, Properties.Resources.OrderConfirmation, false, Properties.Resources.Transmit, Properties.Resources.OrderConfirmation);
        }

        /// <summary>
        /// 获取交易日
        /// </summary>
        /// <param name="currentDate"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public int GetNextTradeDate(int currentDate, int n)
        {
            // Synchronous pass-through to the service on the caller's thread.
            return _dbService.GetNextTradeDate(currentDate, n);
        }

        /// <summary>
        /// 取本地全价利息额
        /// </summary>
        /// <param name="baseForm"></param>
        /// <param name="stockCode"></param>
        /// <param name="marketNo"></param>
        /// <param name="settleDate"></param>
        /// <returns></returns>
        public double GetAssureInterest(Form baseForm, string stockCode, int marketNo, int settleDate)
        {
            // Service errors are shown over baseForm and turned into a return value of 0.
            try
            {
                return _dbService.GetAssureInterest(stockCode, marketNo, settleDate);
            }
            catch (Exception ex)
            {
                OMsgBoxUtility.ShowException(baseForm, ex, false);
                return 0;
            }
        }

        /// <summary>
        /// 计算收益率
        /// </summary>
        /// <param name="reportCode"></param>
        /// <param name="marketNo"></param>
        /// <param name="settleDate"></param>
        /// <param name="fullPrice"></param>
        /// <param name="yieldType"></param>
        /// <returns></returns>
        public double CalcYield(string reportCode, int marketNo, int settleDate, double fullPrice, char yieldType)
        {
            // Synchronous pass-through with no error handling, so service exceptions reach the
            // caller.
            return _dbService.CalcYield(reportCode, marketNo, settleDate, fullPrice, yieldType);
        }

        /// <summary>
        /// 交易对手记录
        /// </summary>
        /// <param name="args"></param>
        public void OpponentRecordSave(O.BizControl.Fixed.FixedOpponentRecordEntity args)
        {
            // Uses the same stop-then-start pattern as AysncOrder, here for the counterparty save.
            if (_asyncManager.IsRunning<O.BizControl.Fixed.FixedOpponentRecordEntity>(saveOpponentRecord))
            {
                _asyncManager.StopInvoke<O.BizControl.Fixed.FixedOpponentRecordEntity>(saveOpponentRecord);
            }
            _asyncManager.BeginInvoke<O.BizControl.Fixed.FixedOpponentRecordEntity>(saveOpponentRecord, args);
        }

        /// <summary>
        /// 修改交易对手记录
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        private void saveOpponentRecord(AsyncContext context, O.BizControl.Fixed.FixedOpponentRecordEntity args)
        {

            try
            {
                // The stop check comes after Save, so a stop request does not cancel a save
                // already started; failures go to the view's FailHandle rather than SpotException.
                args.Save();
                if (context.NeedStop) { return; }
            }
            catch (Exception ex)
            {
                _asyncManager.CallView(
                        _spotInsOrderView.FailHandle,
                        new OException("修改交易对手记录出现异常", ex));
            }
        }
    }
}
