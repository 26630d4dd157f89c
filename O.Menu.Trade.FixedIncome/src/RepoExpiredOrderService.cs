/*
 * Sends a repo deal built from a FixedExpiredOrderEntity to the 协议回购成交确认 service and maps the
 * reply into OrderDetailOut. Unlike the first and continued order services, it fills the
 * pledged-bond line from the entity instead of the InsPledgedBond cache. InsId and InsStockId are
 * not set on the request.
 */
using System;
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
using O.BizControl;
using O.BizCommon.DataBusiness;
using O.BizControl.Fixed;

namespace O.Menu.Trade.FixedIncome
{
    public class RepoExpiredOrderService
    {
        public OrderDetailOut InsOrder(FixedExpiredOrderEntity entity)
        {
            OrderDetailOut output;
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
            // int.Parse runs before the try, so a null or non-numeric OpponentNo throws without an
            // OException wrapper and nothing is sent.
            dataInput.TradeRivalNo = int.Parse(entity.OpponentNo);
            dataInput.EngagedNo = entity.EngagedNo;
            dataInput.RivalSeat = entity.OpponentSeat;
            dataInput.ContactId = entity.ContactId;
            dataInput.HgSerialNo = entity.HgSerialNo;
            dataInput.RivalTradercode = entity.RivalTradercode;
            // The remark is always sent empty for this deal.
            dataInput.Remark = "";

            var paymndetail = dataInput.JyOinsxyhgPledgedbonddetail;
            // The single pledged-bond line uses StockCodeM as its bond code and reuses the deal's
            // MarketNo, so the pledged bond is always sent with the repo code's market. Quantity
            // and ratio come from PledgeNum and MortgageRatio.
            paymndetail.Add(new Common.LogicServiceEQ.zl_oinsxyhg_pledgedbonddetail
            {
                ReportCode = entity.StockCodeM,
                MarketNo = entity.MarketNo,
                MortgageAmount = entity.PledgeNum,
                MortgageRatio = entity.MortgageRatio
            });
            LSOUTPUT_质押式协议回购_协议回购成交确认 result;
            try
            {
                // A null reply throws inside the try and is wrapped again by the catch, giving an
                // OException with the same caption around the null-return one.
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
            // The reply's RealdealSerialNo is returned as InsId. Error fields are copied rather
            // than thrown, so a rejected deal still returns normally. Each risk-detail row becomes
            // a RiskOut in reply order.
            output = new OrderDetailOut()
            {
                InsId = result.RealdealSerialNo,
                RiskWarningFlag = result.RiskWarningFlag,
                ErrorNo = result.ErrorNo,
                ErrorInfo = result.ErrorInfo,
                ErrorPathinfo = result.ErrorPathinfo,
                LstRiskOut = result.JyOxyhgRiskdetailOutparam.Select(a => new RiskOut()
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
