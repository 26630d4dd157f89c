/*
 * Builds a pledged-repo deal-confirmation request from a FixedInsDelayOrderEntity, sends it to the
 * repo deal-confirmation logic service and turns the reply into an OrderDetailOut. The single
 * method copies the entity's deal fields and attaches one pledged-bond row looked up in the client
 * cache by instruction id and the operator's company. It then makes the call. Any failure of the
 * call, a null reply included, surfaces as an OException tagged Res.INSORDER. Otherwise the
 * reply's serial number, error fields and risk-check rows are copied into the result.
 */
using System;
using System.Linq;
using O.Menu.Trade.FixedIncome.LSTemp;
using HSUCF.Communication;
using O.Common.LogicServiceEQ;
using O.Common.GlobalContext;
using O.Common.Public;
using O.BizCommon.EquityCache;
using O.BizControl.Fixed;


namespace O.Menu.Trade.FixedIncome
{
    public class RepoInsDelayOrderService
    {
        /// <summary>
        /// 协议回购成交确认委托
        /// </summary>
        /// <returns></returns>
        public OrderDetailOut InsOrder(FixedInsDelayOrderEntity entity)
        {
            
            LSINPUT_质押式协议回购_协议回购成交确认 outInput = new LSINPUT_质押式协议回购_协议回购成交确认();

            outInput.FundId = entity.FundId;
            outInput.AssetId = entity.AssetId;
            outInput.CombiId = entity.Combid;
            outInput.ReportCode = entity.StockCode;
            outInput.MarketNo = entity.MarketNo;
            outInput.HgRate = entity.RepoRate;     //回购利率
            outInput.HgDays = entity.HgDays;       //回购天数
            outInput.FirstSettleDate = entity.DownPayMentDate;     //首次结算日期
            outInput.EntrustDirection = entity.EntrustDirection;
            outInput.DealBalance = entity.DownPayment;  //成交金额
            outInput.DealNo = entity.DealNo;    //成交编号
            // int.Parse throws if OpponentNo is null or not an integer, so a bad counterparty code
            // stops the order before the service is called.
            outInput.TradeRivalNo = int.Parse(entity.OpponentNo); //交易对手代码
            outInput.EngagedNo = entity.EngagedNo;  //约定号
            outInput.RivalSeat = entity.OpponentSeat;     //对方席位号
            outInput.ContactId = entity.ContactId;  //关联合同
            outInput.InsId = entity.InsId;          //指令编号
            outInput.InsStockId = entity.InsStockId;    //指令明细编号
            outInput.HgSerialNo = entity.HgSerialNo;    //回购编号
            outInput.RivalTradercode = entity.RivalTradercode;  //对方交易员 
            outInput.Remark = "";
            // Exactly one pledged-bond row is added. Its code and market come from two separate
            // cache searches with the same condition (same instruction id and the logged-in
            // operator's company), while amount and ratio come from the entity.
            outInput.JyOinsxyhgPledgedbonddetail.Add(new zl_oinsxyhg_pledgedbonddetail()
            {
                ReportCode = GContext.Get<IClientCacheReader>().InsPledgedBond.Find(b => b.InsId == entity.InsId && b.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId).ReportCode,
                MarketNo = GContext.Get<IClientCacheReader>().InsPledgedBond.Find(b => b.InsId == entity.InsId && b.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId).MarketNo,
                MortgageAmount = entity.PledgeNum,
                MortgageRatio = entity.MortgageRatio
            });

            LSOUTPUT_质押式协议回购_协议回购成交确认 outOutput;
            try
            {
                // The service is called with the session's CompanyId, while the pledged-bond
                // search above matched on OperatorInfo.CompanyId.
                outOutput = GContext.Get<LSControllerEQ>().LS_质押式协议回购_协议回购成交确认.Call(outInput, GContext.Get<IAppSession>().CompanyId);
                if (outOutput == null)
                {
                    // This exception is thrown inside the try, so the catch below wraps it again,
                    // and callers receive one OException whatever the failure.
                    throw new OException(Res.INSORDER, Properties.Resources.NullReturn, true);
                }
            }
            catch (Exception e)
            {

                throw new OException(Res.INSORDER, e, true);
            }
            OrderDetailOut orderOut = new OrderDetailOut();
            // The result's InsId carries the reply's RealdealSerialNo, not the entity's
            // instruction id.
            orderOut.InsId = outOutput.RealdealSerialNo;
            orderOut.RiskWarningFlag = outOutput.RiskWarningFlag;
            orderOut.ErrorNo = outOutput.ErrorNo;
            orderOut.ErrorInfo = outOutput.ErrorInfo;
            orderOut.ErrorPathinfo = outOutput.ErrorPathinfo;
            // Each risk-detail row of the reply becomes one RiskOut with the same field values,
            // and an empty detail list gives an empty LstRiskOut.
            orderOut.LstRiskOut = outOutput.JyOxyhgRiskdetailOutparam.Select(y =>
                 {
                     RiskOut lstTemp = new RiskOut();
                     lstTemp.CalcValue = y.CalcValue;
                     lstTemp.CompareDirection = y.CompareDirection;
                     lstTemp.ControlLayer = y.ControlLayer;
                     lstTemp.DisplayUnit = y.DisplayUnit;
                     lstTemp.FactLayerId = y.FactLayerId;
                     lstTemp.LayerCollect = y.LayerCollect;
                     lstTemp.LayerId = y.LayerId;
                     lstTemp.RemarkShort = y.RemarkShort;
                     lstTemp.RiskSerialNo = y.RiskSerialNo;
                     lstTemp.RuleId = y.RuleId;
                     lstTemp.RuleSummary = y.RuleSummary;
                     lstTemp.RuleType = y.RuleType;
                     lstTemp.RuleTypeName = y.RuleTypeName;
                     lstTemp.SetValue = y.SetValue;
                     lstTemp.StockCollect = y.StockCollect;
                     lstTemp.WarnLevel = y.WarnLevel;
                     lstTemp.WarnOperation = y.WarnOperation;
                     return lstTemp;
                 }).ToList();

            return orderOut;
        }
    }
}
