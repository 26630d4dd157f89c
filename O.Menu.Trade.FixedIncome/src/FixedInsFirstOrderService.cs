/*
 * Sends a newly entered 质押式协议回购 deal to the 协议回购成交确认 service and maps the reply into
 * RepoInsOrderOut. It also offers a GetNextTradeDate helper that asks the server for the trade
 * date n days after a given date. The request is built as in
 * FixedInsContinueOrderService.InsOrder, with three differences: the sequence fields are fixed for
 * a new deal, the counterparty number is taken as it is, and the entity's own remark is sent.
 * Server failures and null replies are rethrown as OException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using O.Common.Interface;
using O.Common.GlobalContext;
using O.Common.LogicServiceEQ;
using O.Common.LogicService;
using O.Common.Public;
using O.BizCommon.ObjectCache;
using O.EquityCommon;
using O.BizCommon.EquityCache;
using O.Common.Core;
using O.BizControl.Fixed;
using O.BizCommon.Cache;
using System.Linq.Expressions;

namespace O.Menu.Trade.FixedIncome
{
    public class FixedInsFirstOrderService
    {
        public delegate bool IsImplement(List<RuleInfo> ruleList);

        /// <summary>
        /// 获取下N个交易日
        /// </summary>
        /// <param name="currentDate"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public int GetNextTradeDate(int currentDate, int n)
        {
            // Market 1's calendar is always used. A null reply throws inside the try and is
            // wrapped again by the catch, so the caller sees a nested OException.
            var input = new LSINPUT_系统类_下N个交易日获取()
            {
                BusinessDate = currentDate,
                DayCount = n,
                MarketNo = 1
            };
            LSOUTPUT_系统类_下N个交易日获取 output = null;
            try
            {
                output = GContext.Get<LSController>().LS_系统类_下N个交易日获取.Call(input, GContext.Get<IAppSession>().CompanyId);
                if (output == null)
                {
                    throw new OException(Properties.Resources.GetTradeDayError, Properties.Resources.NullReturn, false);
                }
            }
            catch (Exception ex)
            {
                throw new OException(Properties.Resources.GetTradeDayError, ex, false);

            }
            return output.TradeDate;
        }
        /// <summary>
        /// 录入委托
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RepoInsOrderOut InsOrder(FixedInsFirstOrderEntity entity)
        {
            RepoInsOrderOut output;
            var dataInput = new LSINPUT_质押式协议回购_协议回购成交确认();
            dataInput.InsId = entity.InsId;
            // A new deal always sends InsStockId 1 and HgSerialNo 0, where a continued deal passes
            // the values held on its entity.
            dataInput.InsStockId = 1;
            dataInput.FundId = entity.FundId;
            dataInput.AssetId = entity.AssetId;
            dataInput.CombiId = entity.CombiId;
            dataInput.ReportCode = entity.StockCode;
            dataInput.MarketNo = entity.MarketNo;
            dataInput.HgRate = entity.RepoRate;
            dataInput.HgDays = entity.RepoDays;
            dataInput.FirstSettleDate = entity.FirstAccountingDate;
            dataInput.EntrustDirection = entity.EntrustDirection;
            dataInput.DealBalance = entity.TransactionBalance;
            // OpponentNo is assigned directly here, with no parsing step, unlike the continued and
            // expired order services.
            dataInput.TradeRivalNo = entity.OpponentNo;
            dataInput.EngagedNo = entity.AgreenmentNO;
            dataInput.RivalSeat = entity.OpponentSeat;
            dataInput.ContactId = entity.ContactId;
            dataInput.HgSerialNo = 0;
            dataInput.RivalTradercode = entity.OpponentCode;
            dataInput.DealNo = entity.DealNo;
            // The remark entered on the entity is passed through, while continued and expired
            // deals always send an empty remark.
            dataInput.Remark = entity.Remark;
            var paymndetail = dataInput.JyOinsxyhgPledgedbonddetail;
            // One pledged-bond line is sent. Its bond code and market come from the InsPledgedBond
            // cache entry for this InsId and the operator's company, looked up once per field.
            // ImpawnAmount and ConversionRatio fill the quantity and ratio.
            paymndetail.Add(new Common.LogicServiceEQ.zl_oinsxyhg_pledgedbonddetail
            {
                ReportCode = ((O.BizCommon.Cache.ICacheReader<IInsPledgedBondCache>)GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().InsPledgedBond).Find(a => a.InsId == entity.InsId
                    && a.CompanyId == GContext.Get<O.Common.GlobalContext.IAppSession>().OperatorInfo.CompanyId).ReportCode,
                MarketNo = ((O.BizCommon.Cache.ICacheReader<IInsPledgedBondCache>)GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().InsPledgedBond).Find(a => a.InsId == entity.InsId
                    && a.CompanyId == GContext.Get<O.Common.GlobalContext.IAppSession>().OperatorInfo.CompanyId).MarketNo,
                MortgageAmount = entity.ImpawnAmount,
                MortgageRatio = entity.ConversionRatio
            });
            LSOUTPUT_质押式协议回购_协议回购成交确认 result;
            try
            {
                // Any exception from the call, including the null-reply one thrown just below, is
                // wrapped in an OException with the same caption.
                result = GContext.Get<LSControllerEQ>().LS_质押式协议回购_协议回购成交确认.Call(dataInput, GContext.Get<IAppSession>().CompanyId);
                if (result == null)
                {
                    throw new OException("质押式协议回购－协议回购成交确认调用", Properties.Resources.NullReturn, true);
                }
            }
            catch (Exception ex)
            {
                throw new OException("质押式协议回购－协议回购成交确认调用", ex, true);
            }
            // ErrorNo and ErrorInfo from the service are returned in the output, not thrown. Each
            // risk-detail row is copied field for field into a RepoRiskOut in reply order.
            output = new RepoInsOrderOut()
            {
                RealdealSerialNo = result.RealdealSerialNo,
                RiskWarningFlag = result.RiskWarningFlag,
                ErrorNo = result.ErrorNo,
                ErrorInfo = result.ErrorInfo,
                ErrorPathinfo = result.ErrorPathinfo,
                LstRiskOut = result.JyOxyhgRiskdetailOutparam.Select(a => new RepoRiskOut()
                {
                    CalcValue = a.CalcValue,
                    CompareDirection = a.CompareDirection,
                    ControlLayer = a.ControlLayer,
                    DisplayUnit = a.DisplayUnit,
                    FactLayerId = a.FactLayerId,
                    LayerCollect = a.LayerCollect,
                    LayerId = a.LayerId,
                    RemarkShort = a.RemarkShort,
                    RiskSerialNo = a.RiskSerialNo,
                    RuleId = a.RuleId,
                    RuleSummary = a.RuleSummary,
                    RuleType = a.RuleType,
                    RuleTypeName = a.RuleTypeName,
                    SetValue = a.SetValue,
                    StockCollect = a.StockCollect,
                    WarnLevel = a.WarnLevel,
                    WarnOperation = a.WarnOperation
                }).ToList()
            };
            return output;
        }
    }
}
