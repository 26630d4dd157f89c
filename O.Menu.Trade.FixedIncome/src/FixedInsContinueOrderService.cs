/*
 * Serves continued (续作) repo deals in three ways. GetNextTradeDate asks the server for the trade
 * date n days after a given date. InsOrder turns a FixedInsContinueOrderEntity into a 协议回购成交确认
 * request with one pledged-bond line and maps the reply into RepoInsOrderOut.
 * GetLocalCombiStockHold resolves a combination's stockholder id. Every server call goes through a
 * GContext controller under the session's company id, and failures, including a null reply, are
 * rethrown as OException. Stockholder ids are kept in the shared SysParam.StockholderDic, keyed by
 * combination and market, so GetCombiStockHold is reached only when that dictionary has no entry.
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
    public class FixedInsContinueOrderService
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
            // The trading calendar of market 1 is always used, whatever market the caller's order
            // is for.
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
                // This throw sits inside the try, so the catch below wraps it again: callers get
                // an OException whose inner exception is the null-return OException.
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
        /// 续作
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RepoInsOrderOut InsOrder(FixedInsContinueOrderEntity entity)
        {
            RepoInsOrderOut output;
            var dataInput = new LSINPUT_质押式协议回购_协议回购成交确认();
            dataInput.FundId = entity.FundId;
            dataInput.AssetId = entity.AssetId;
            dataInput.CombiId = entity.CombiId;
            dataInput.ReportCode = entity.StockCode;
            dataInput.MarketNo = entity.MarketNo;
            dataInput.HgRate = entity.RepoRate;
            dataInput.HgDays = entity.HgDays;
            dataInput.FirstSettleDate = entity.DownPayMentDate;
            dataInput.EntrustDirection = entity.EntrustDirection;
            dataInput.DealBalance = entity.DownPayment;
            dataInput.DealNo = entity.DealNo;
            // int.Parse runs outside any try, so a null or non-numeric OpponentNo throws before
            // the request is sent, and that exception is not wrapped in OException.
            dataInput.TradeRivalNo = int.Parse(entity.OpponentNo);
            dataInput.EngagedNo = entity.EngagedNo;
            dataInput.RivalSeat = entity.OpponentSeat;
            dataInput.ContactId = entity.ContactId;
            dataInput.InsId = entity.InsId;
            dataInput.InsStockId = entity.InsStockId;
            dataInput.HgSerialNo = entity.HgSerialNo;
            dataInput.RivalTradercode = entity.RivalTradercode;
            // Remark is always sent empty for a continued deal.
            dataInput.Remark = "";
            var paymndetail = dataInput.JyOinsxyhgPledgedbonddetail;
            // Exactly one pledged-bond line is sent. Its bond code and market come from the
            // InsPledgedBond client cache entry matching this InsId and the operator's company,
            // looked up twice with the same predicate. Its quantity and ratio come from the
            // entity.
            paymndetail.Add(new Common.LogicServiceEQ.zl_oinsxyhg_pledgedbonddetail
            {
                ReportCode = ((O.BizCommon.Cache.ICacheReader<IInsPledgedBondCache>)GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().InsPledgedBond).Find(a => a.InsId == entity.InsId
                    && a.CompanyId == GContext.Get<O.Common.GlobalContext.IAppSession>().OperatorInfo.CompanyId).ReportCode,
                MarketNo = ((O.BizCommon.Cache.ICacheReader<IInsPledgedBondCache>)GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().InsPledgedBond).Find(a => a.InsId == entity.InsId
                    && a.CompanyId == GContext.Get<O.Common.GlobalContext.IAppSession>().OperatorInfo.CompanyId).MarketNo,
                MortgageAmount = entity.PledgeNum,
                MortgageRatio = entity.MortgageRatio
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
            // The service's error number, message and path are copied into the output rather than
            // thrown, so a rejected deal still returns normally and the caller has to read
            // ErrorNo.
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
        /// <summary>
        /// 连接服务端获取组合股东代码
        /// </summary>
        /// <param name="combiId"></param>
        /// <param name="marketNo"></param>
        /// <returns></returns>
        private string GetCombiStockHold(int combiId, int marketNo)
        {
            // Returns the StockholderId from the 组合股东获取 service. The company id is set both on the
            // input and as the call's company argument.
            string sthid = string.Empty;
            LSINPUT_产品_组合股东获取 dataInput = new LSINPUT_产品_组合股东获取();
            dataInput.CombiId = combiId;
            dataInput.MarketNo = marketNo;
            dataInput.CompanyId = GContext.Get<IAppSession>().OperatorInfo.CompanyId;
            try
            {
                LSOUTPUT_产品_组合股东获取 result = GContext.Get<LSController>().LS_产品_组合股东获取.Call(dataInput, GContext.Get<IAppSession>().CompanyId);
                if (result == null)
                {
                    throw new OException("固定收益－交易－金融债－质押式协议回购", Properties.Resources.NullReturn, true);
                }
                sthid = result.StockholderId;
            }
            catch (Exception ex)
            {
                throw new OException("固定收益－交易－金融债－质押式协议回购", ex, true);
            }
            return sthid;
        }

        /// <summary>
        /// 获取组合股东代码（先从缓存获取，若无，再连接服务端获取）
        /// </summary>
        /// <param name="combiId"></param>
        /// <param name="marketNo"></param>
        /// <returns></returns>
        public string GetLocalCombiStockHold(int combiId, int marketNo)
        {
            string sthid = string.Empty;
            // The key joins combination and market with an underscore, so combiId 12 with marketNo
            // 1 gives "12_1", and each combination has one entry per market.
            if (SysParam.StockholderDic.TryGetValue(string.Format("{0}_{1}", combiId, marketNo), out sthid))
            {
                return sthid;
            }
            else
            {
                sthid = GetCombiStockHold(combiId, marketNo);
                // Whatever the server returned is cached, an empty id included, and served on
                // later calls for this key. If the key was added in the meantime, TryAdd keeps the
                // existing entry, but this call still returns the value it fetched.
                SysParam.StockholderDic.TryAdd(string.Format("{0}_{1}", combiId, marketNo), sthid);
                return sthid;
            }
        }
    }
}
