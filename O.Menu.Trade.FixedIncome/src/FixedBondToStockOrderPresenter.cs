/*
 * Sends a bond-to-stock conversion order and saves counterparty records in background calls
 * started through an AsyncManager, then reports back to the order view. Each public entry method
 * stops a still-running call of the same worker before starting a new one, so a repeated request
 * replaces the earlier call instead of running beside it. The order worker calls the service. If
 * the result carries a risk warning, it turns the risk details into rule entries for RuleJudge;
 * otherwise it asks the view to show the result dialog. It resets the order panel unless an
 * exception occurs and re-enables the order button in every case. ResultDialogShow builds a
 * one-row confirmation list from the service output and the stock cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.Fixed;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceEQ;
using O.Common.Public;
using O.Common.Thread;
using O.EquityCommon;
using O.Menu.Trade.FixedIncome.Properties;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 债转股委托页面Presenter
    /// </summary>
    public class FixedBondToStockOrderPresenter : IFixedBondToStockOrderPresenter
    {
        #region 构造函数
        /// <summary>
        /// 初始化一个<see cref="FixedBondToStockOrderPresenter"/>类的实例
        /// </summary>
        /// <param name="orderView">报单视图</param>
        public FixedBondToStockOrderPresenter(IFixedBondToStockOrderView orderView)
        {
            this._spotInsOrderView = orderView;

            // The view's SpotException is handed to the manager as its handler, but the workers
            // below report their own failures through FailHandle or a message box.
            this._asyncManager = new AsyncManager(orderView.SpotException);
            _dbService = new FixedBondToStockService();
        }
        #endregion

        #region 受管资源
        // 要跟踪的受管资源
        private IFixedBondToStockOrderView _spotInsOrderView;
        private AsyncManager _asyncManager;
        private FixedBondToStockService _dbService;
        #endregion

        #region IFixedBondToStockOrderPresenter 成员



        /// <summary>
        /// Starts saveOpponentRecord in the background; if an earlier save through this presenter
        /// is still running it is stopped first, so only the latest record request continues.
        /// </summary>
        public void OpponentRecordSave(FixedOpponentRecordEntity args)
        {
            if (this._asyncManager.IsRunning<FixedOpponentRecordEntity>(this.saveOpponentRecord))
            {
                this._asyncManager.StopInvoke<FixedOpponentRecordEntity>(this.saveOpponentRecord);
            }
            this._asyncManager.BeginInvoke<FixedOpponentRecordEntity>(this.saveOpponentRecord, args);
        }

        /// <summary>
        /// Runs apart from the caller; a failing Save is wrapped in an OException with the
        /// BackFaile text and passed to the view's FailHandle, and nothing is returned to the
        /// caller either way.
        /// </summary>
        private void saveOpponentRecord(AsyncContext context, FixedOpponentRecordEntity args)
        {
            try
            {
                args.Save();
                if (context.NeedStop)
                {
                    return; //如果需要停止,则提前结束
                }
            }
            catch (Exception ex)
            {
                this._asyncManager.CallView<Exception>(
                    this._spotInsOrderView.FailHandle,
                    new OException(Resources.BackFaile, ex, false));
            }
        }

        /// <summary>
        /// Same stop-then-start pattern as OpponentRecordSave, but for Order; localForm travels
        /// with the call so rule prompts and error boxes can be owned by it.
        /// </summary>
        public void AysncOrder(OrderIn orderInput,Form localForm)
        {
            //检查同步调用的线程中是否正在加载数据
            if (this._asyncManager.IsRunning<OrderIn, Form>(this.Order))
            {
                this._asyncManager.StopInvoke<OrderIn, Form>(this.Order);
            }
            this._asyncManager.BeginInvoke<OrderIn, Form>(this.Order, orderInput, localForm);

        }

        /// <summary>
        /// The outcome is carried in an OrderReturnEntity whose Succes starts false. It is set true
        /// only when no risk warning is raised and the first entrust detail has ErrorNo 0. The
        /// entity is sent to ResetOrderPanel after any run that does not throw, including a null
        /// service result.
        /// </summary>
        private void Order(AsyncContext aysnc, OrderIn orderInput, Form localForm)
        {
            try
            {

                OrderReturnEntity entity = new OrderReturnEntity();
                entity.Succes = false;
                LSOUTPUT_固定收益_债转股委托确认 result = this._dbService.Order(orderInput);
                if (result != null)
                {
                    // A non-zero top-level ErrorNo means the request failed as a whole; the view
                    // gets the raw result for its dialog and no entrust detail is inspected.
                    if (result.ErrorNo != 0)
                    {
                        this._asyncManager.CallView<OrderIn, LSOUTPUT_固定收益_债转股委托确认>
                            (this._spotInsOrderView.ResultDialogShow, orderInput, result);
                    }
                    else
                    {


                        //进行规则判断
                        if (result.JyOexchangebizEntrustdetail[0].RiskWarningFlag == '1')
                        {
                            // Only the first entrust detail's RiskWarningFlag decides this branch;
                            // in it each risk detail becomes one RuleInfo, the result dialog is
                            // not shown by this code and Succes stays false.
                            List<RuleInfo> triggerRuleList = new List<RuleInfo>();
                            for (int orderIndex = 0; orderIndex < result.JyOexchangebizRiskdetail.Count; orderIndex++)
                            {
                                RuleInfo ruleInfo = new RuleInfo();
                                ruleInfo.RuleID = result.JyOexchangebizRiskdetail[orderIndex].RuleId;
                                ruleInfo.RiskSerialNo = result.JyOexchangebizRiskdetail[orderIndex].RiskSerialNo;
                                // Fund and asset come from the combination cache keyed by the risk
                                // detail's CombiId, looked up once per field.
                                ruleInfo.FundID = GContext.Get<IClientCacheReader>().Combi.GetPK(result.JyOexchangebizRiskdetail[orderIndex].CombiId).FundId;
                                ruleInfo.AssetID = GContext.Get<IClientCacheReader>().Combi.GetPK(result.JyOexchangebizRiskdetail[orderIndex].CombiId).AssetId;
                                ruleInfo.CombiID = result.JyOexchangebizRiskdetail[orderIndex].CombiId;
                                ruleInfo.CalcValue = result.JyOexchangebizRiskdetail[orderIndex].CalcValue;
                                ruleInfo.EntrustDirection = result.JyOexchangebizRiskdetail[orderIndex].EntrustDirection;

                                // Every rule gets the same price, taken from the order input
                                // rather than from the service result, with its unit fixed to the
                                // Yuan resource below.
                                ruleInfo.EntrustPrice = Convert.ToDouble(orderInput.InsPrice);

                                // The amount is matched by RiskSerialNo. For a risk detail with
                                // serial 7 and entrust details with serials 5 and 7, the amount of
                                // the serial-7 entry is used; if no entry has serial 7, the amount
                                // is 0.
                                jy_ofixedzzgentrustresultdetail line = result.JyOexchangebizEntrustdetail.Find(p => p.RiskSerialNo == result.JyOexchangebizRiskdetail[orderIndex].RiskSerialNo);


                                ruleInfo.EntrustAmount = line == null ? 0 : line.EntrustAmount;

                                ruleInfo.EntrustPriceUnit = Resources.Yuan;

                                ruleInfo.DisplayUnit = result.JyOexchangebizRiskdetail[orderIndex].DisplayUnit;
                                ruleInfo.MarketNo = result.JyOexchangebizRiskdetail[orderIndex].MarketNo;

                                ruleInfo.Remark = result.JyOexchangebizRiskdetail[orderIndex].RemarkShort;
                                ruleInfo.RuleSummary = result.JyOexchangebizRiskdetail[orderIndex].RuleSummary;
                                ruleInfo.RuleType = result.JyOexchangebizRiskdetail[orderIndex].RuleType;
                                ruleInfo.SetValue = result.JyOexchangebizRiskdetail[orderIndex].SetValue;
                                ruleInfo.ReportCode = result.JyOexchangebizRiskdetail[orderIndex].ReportCode;
                                // The amount unit is the NumUnit of the business setting picked by
                                // market, the stock type found in the stock cache for this report
                                // code and market, and the entrust direction.
                                ruleInfo.EntrustAmountUnit = SingleInsComm.GetBusiness(ruleInfo.MarketNo, GContext.Get<IClientCacheReader>().Stock.GetPK(ruleInfo.ReportCode, ruleInfo.MarketNo).StockType, ruleInfo.EntrustDirection).NumUnit;
                                ruleInfo.WarnOperation = result.JyOexchangebizRiskdetail[orderIndex].WarnOperation;
                                ruleInfo.CompareDirection = result.JyOexchangebizRiskdetail[orderIndex].CompareDirection.ToString();
                                triggerRuleList.Add(ruleInfo);
                            }



                            // All collected rules go to RuleJudge.Judge in one call, with
                            // localForm as owner and the bond-to-stock warning, title and
                            // force-trade texts; its return value leads to no further step here.
                            if (RuleJudge.Judge(triggerRuleList, 1, true, TriggerRuleSource.Auto, localForm, true, Resources.CommonRuleToBondToStockWarn, Resources.FT_FIXED_TRADE_TG, Resources.ForceTrade, ""))
                            {
                            }


                        }
                        else
                        {
                            // Without a risk warning, success depends only on the first entrust
                            // detail's ErrorNo, and the result dialog is shown whether it
                            // succeeded or not.
                            if (result.JyOexchangebizEntrustdetail[0].ErrorNo == 0)
                            {
                                entity.Succes = true;
                            }
                            this._asyncManager.CallView<OrderIn, LSOUTPUT_固定收益_债转股委托确认>
                                (this._spotInsOrderView.ResultDialogShow, orderInput, result);
                        }


                    }
                }
                this._asyncManager.CallView<OrderReturnEntity>(_spotInsOrderView.ResetOrderPanel, entity);
            }
            catch (Exception e)
            {
                // An exception skips ResetOrderPanel; the message box with the ConfirmOrderFail
                // text is shown directly on localForm instead of going through the view.
                OMsgBoxUtility.ShowException(localForm, new OException(Resources.ConfirmOrderFail, e, true), true);
            }
            finally
            {
                // Runs on every path, including early failure, so the order button is given back
                // even when no result reached the view.
                this._asyncManager.CallView(this._spotInsOrderView.RecoverBtnOrder);
            }
        }

        /// <summary>
        /// 报单结果处理
        /// </summary>
        /// <param name="orderInput">入出参据实体</param>
        /// <param name="result">结果</param>
        public void ResultDialogShow(OrderIn orderInput, LSOUTPUT_固定收益_债转股委托确认 result, Form localForm)
        {
            // Builds exactly one confirmation row and shows it through ResultForm, naming
            // EntrustSerialNo as its key column.
            List<EntrustConfirmDialog> output = new List<EntrustConfirmDialog>();
            EntrustConfirmDialog detail = new EntrustConfirmDialog();
            // The error shown is the top-level one when it is non-zero, otherwise the first
            // entrust detail's; either way the first entrust detail must exist, because its serial
            // numbers are read next.
            if (result.ErrorNo != 0)
            {
                detail.ErrorNo = result.ErrorNo;
                detail.ErrorInfo = result.ErrorInfo;
            }
            else
            {
                detail.ErrorNo = result.JyOexchangebizEntrustdetail[0].ErrorNo;
                detail.ErrorInfo = result.JyOexchangebizEntrustdetail[0].ErrorInfo;
            }

            detail.EntrustSerialNo = result.JyOexchangebizEntrustdetail[0].EntrustSerialNo;
            detail.BatchSerialNo = result.JyOexchangebizEntrustdetail[0].BatchSerialNo;
            // Code and name come from the stock cache entry for the order's stock code and market,
            // while the account ids and the quantity (InsRemainNum) come from the order input.
            IStockCache stockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(orderInput.StockCode, orderInput.MarketNo);
            detail.ReportCode = stockCache.ReportCode;
            detail.StockName = Convert.ToString(stockCache.StockName);
            detail.EntrustDirection = orderInput.EntrustDirectID;
            detail.Value = orderInput.InsRemainNum;
            detail.AssetId = Convert.ToInt32(orderInput.AssetId);
            detail.FundId = Convert.ToInt32(orderInput.FundId);
            detail.ComboId = Convert.ToInt32(orderInput.CombiId);
            output.Add(detail);
            ResultForm.ShowCustomInfo<EntrustConfirmDialog>
                (localForm, output, Resources.OrderConfirmation, false, Resources.Transmit,
                Resources.OrderConfirmation, "EntrustSerialNo");
        }
        #endregion
    }
}
