/*
 * Presenter for the first-order trade screen. It takes order, trade-parameter and
 * counterparty-record requests from the view and runs each as a background job on one
 * AsyncManager. Results and failures go back to the view through CallView. Each public entry point
 * stops a still-running job of the same kind before starting a new one, and the workers check
 * context.NeedStop to quit early. An order result either goes through RuleJudge.Judge, when the
 * service flags a risk warning, or straight to the view's OrderResult; in both cases the order
 * button is restored afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using O.Common.Thread;
using O.BizControl.Fixed;
using O.Common.Public;
using O.EquityCommon;
using O.Common.LogicService;
using O.Common.GlobalContext;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 交易下单Presenter
    /// </summary>
    public class FixedInsFirstOrderPresenter : IFixedInsFirstOrderPresenter
    {
        private IFixedInsFirstOrderView localView = null;
        private FixedInsFirstOrderService localService = null;
        private AsyncManager localAsync = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="view">视图</param>
        public FixedInsFirstOrderPresenter(IFixedInsFirstOrderView view)
        {
            localView = view;
            // The view's FailHandle is passed to the manager when it is built, so all three
            // workers share one failure path into the view.
            localAsync = new AsyncManager(localView.FailHandle);
            localService = new FixedInsFirstOrderService();
        }

        /// <summary>
        /// 获取第n个交易日
        /// </summary>
        /// <param name="currentDate">当前日期</param>
        /// <param name="n">日期差</param>
        /// <returns></returns>
        public int GetNextTradeDate(int currentDate, int n)
        {
            // Unlike the other entry points, this runs on the caller's thread and returns the
            // service's result unchanged.
            return localService.GetNextTradeDate(currentDate, n);
        }

        /// <summary>
        /// 下单
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="localForm"></param>
        public void Order(FixedInsFirstOrderEntity entity, Form localForm)
        {
            // A second order request while one is in flight stops the running job before starting
            // the new one with the latest entity and form.
            if (localAsync.IsRunning(RepoFirstOrder))
            {
                localAsync.StopInvoke(RepoFirstOrder);
            }
            localAsync.BeginInvoke(RepoFirstOrder, entity, localForm);

        }

        /// <summary>
        /// 更新交易参数
        /// </summary>
        /// <param name="Intance"></param>
        void IFixedInsFirstOrderPresenter.InsOptionSave(RepoFirstTradeParams Intance)
        {
            if (localAsync.IsRunning(SaveOptions))
            {
                localAsync.StopInvoke(SaveOptions);

            }

            localAsync.BeginInvoke(SaveOptions, Intance);
        }

        /// <summary>
        /// 新建、修改交易对手记录
        /// </summary>
        /// <param name="args"></param>
        public void OpponentRecordSave(RepoOpponentRecordEntity args)
        {
            if (localAsync.IsRunning(saveOpponentRecord))
            {
                localAsync.StopInvoke(saveOpponentRecord);
            }

            localAsync.BeginInvoke(saveOpponentRecord, args);
        }

        /// <summary>
        ///  新建、修改交易对手记录
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        private void saveOpponentRecord(AsyncContext context, RepoOpponentRecordEntity args)
        {
            try
            {
                args.Save();

                if (context.NeedStop)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Save failures are wrapped in an OException with COM002_UNDISCERNED_ERROR and
                // routed to the view's failure handler.
                localAsync.CallView(localView.FailHandle, new OException(ErrorCode.COM002_UNDISCERNED_ERROR, ex, false));
            }
        }

        /// <summary>
        /// 保存交易界面里的参数
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        private void SaveOptions(AsyncContext context, RepoFirstTradeParams args)
        {
            try
            {

                args.Save();

                if (context.NeedStop)
                {
                    return;
                }

                // The view reloads its options only after a successful save that was not asked to
                // stop; a stopped job skips the reload.
                localAsync.CallView(localView.InsOptionLoad);
            }
            catch (Exception ex)
            {
                localAsync.CallView(localView.FailHandle, new OException(ErrorCode.EQU548_Menu_Trade_Bonus_Save, ex, false));
            }
        }

        /// <summary>
        /// 下单处理
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        /// <param name="localForm"></param>
        private void RepoFirstOrder(AsyncContext context, FixedInsFirstOrderEntity args, Form localForm)
        {
            // Checked before the service call, so a job stopped before it starts never sends the
            // order.
            if (context.NeedStop)
            {
                return;
            }
            try
            {
                //正回购下单
                RepoInsOrderOut orderOut = localService.InsOrder(args);
                //警讯
                if (orderOut.RiskWarningFlag == '1')
                {
                    // One RuleInfo is built per entry in LstRiskOut. Each merges that entry's rule
                    // data with the entity's fund, asset, combination, market and stock fields.
                    List<RuleInfo> lstRuleInfo = new List<RuleInfo>();
                    for (int i = 0; i < orderOut.LstRiskOut.Count; i++)
                    {
                        RuleInfo ruleInfo = new RuleInfo();
                        ruleInfo.RuleID = orderOut.LstRiskOut[i].RuleId;
                        ruleInfo.RiskSerialNo = orderOut.LstRiskOut[i].RiskSerialNo;
                        ruleInfo.FundID = args.FundId;
                        ruleInfo.AssetID = args.AssetId;
                        ruleInfo.CombiID = args.CombiId;
                        ruleInfo.CalcValue = orderOut.LstRiskOut[i].CalcValue;
                        ruleInfo.EntrustDirection = args.EntrustDirection;
                        // The entrust price is taken from TransactionBalance as a double and
                        // labelled in 元 on the next line, not from a per-unit price.
                        ruleInfo.EntrustPrice = Convert.ToDouble(args.TransactionBalance);

                        ruleInfo.EntrustPriceUnit = "元";
                        ruleInfo.DisplayUnit = orderOut.LstRiskOut[i].DisplayUnit;
                        ruleInfo.MarketNo = args.MarketNo;
                        ruleInfo.Remark = orderOut.LstRiskOut[i].RemarkShort;
                        ruleInfo.RuleSummary = orderOut.LstRiskOut[i].RuleSummary;
                        ruleInfo.RuleType = orderOut.LstRiskOut[i].RuleType;
                        ruleInfo.SetValue = orderOut.LstRiskOut[i].SetValue;
                        ruleInfo.ReportCode = args.StockCode;

                        // The business entity is looked up by market number, by the cached stock's
                        // StockType for ReportCode and market, and by entrust direction; its
                        // NumUnit becomes the amount unit.
                        BusinessBaseEntity busiEntity = (BusinessBaseEntity)(SingleInsComm.GetBusiness(ruleInfo.MarketNo,
                            GContext.Get<BizCommon.Cache.IClientCacheReader>().Stock.GetPK(ruleInfo.ReportCode,
                            ruleInfo.MarketNo, false).StockType, ruleInfo.EntrustDirection));

                        ruleInfo.EntrustAmountUnit = busiEntity.NumUnit;
                        ruleInfo.WarnOperation = orderOut.LstRiskOut[i].WarnOperation;
                        ruleInfo.CompareDirection = orderOut.LstRiskOut[i].CompareDirection.ToString();
                        lstRuleInfo.Add(ruleInfo);
                    }
                    // In the warning branch, the rule list and the form go to RuleJudge.Judge, and
                    // OrderResult is not called here.
                    RuleJudge.Judge(lstRuleInfo, 1, true, TriggerRuleSource.InsOrder, localForm, true, "还款日", "还款日是", "未开市", "");
                }
                else
                {
                    //根据风控返回是否马上结束
                    localAsync.CallView(localView.OrderResult, orderOut);
                }


            }
            catch (Exception ex)
            {
                // Unlike the save workers, the raw exception is passed on without an OException
                // wrapper. The finally block still restores the button.
                localAsync.CallView(localView.FailHandle, ex);
            }
            finally
            {
                //报错后也必须恢复下单按钮
                localAsync.CallView(localView.RecoverBtnOrder);
            }
        }
    }




}
