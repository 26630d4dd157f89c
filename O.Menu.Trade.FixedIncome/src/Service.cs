/*
 * Wraps the fixed-income logic-service calls used by the trade screens. It confirms a fixed-income
 * deal, reads back earlier deal, bond-conversion entrust and repo confirmations, and fetches
 * accrued interest, the next trading date, par value, security details and yield to maturity. It
 * also marks instructions as seen or unseen. Most methods fill one input object, call the matching
 * service through GContext with a company id and return one value or output object, while
 * GetParValue reads only the local cache. No state is kept between calls. GetAssureInterest,
 * GetNextTradeDate, GetParValue and CalcYield turn failures into an OException, while the other
 * methods pass the service's exceptions and replies through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HSUCF.Communication;
using O.Common.LogicServiceEQ;
using O.Common.GlobalContext;
using O.Common.Public;
using O.BizCommon.EquityCache;
using O.Menu.Trade.FixedIncome;
using O.BizCommon.Cache;
using O.Common.LogicService;
using O.BizControl.Fixed;
using O.Menu.Trade.FixedIncome.TreeChange;

namespace O.Menu.Trade.FixedIncome
{
    public class Service
    {
        /// <summary>
        /// 固收交易委托
        /// </summary>
        /// <param name="orderInput"></param>
        /// <returns></returns>
        public LSOUTPUT_固定收益_固收交易成交确认 Order(OrderIn orderInput,char judgeAvailable)
        {
            LSINPUT_固定收益_固收交易成交确认 outInput = new LSINPUT_固定收益_固收交易成交确认();
            // One confirmation record is built and added to the request, so each call confirms a
            // single deal.
            jy_oexchangebizfixedincomeconfirm jyFixedInsDel = new jy_oexchangebizfixedincomeconfirm();
            jyFixedInsDel.FundId = Convert.ToInt32(orderInput.FundId);
            jyFixedInsDel.AssetId = Convert.ToInt32(orderInput.AssetId);
            jyFixedInsDel.CombiId = Convert.ToInt32(orderInput.CombiId);
            jyFixedInsDel.MarketNo = Convert.ToInt32(orderInput.MarketNo);
            jyFixedInsDel.ReportCode = orderInput.StockCode;
            jyFixedInsDel.EntrustDirection = orderInput.EntrustDirectID;    //委托方向
            jyFixedInsDel.EntrustPrice = Convert.ToDouble(orderInput.InsPrice);
            // The entrust amount is the instruction's remaining quantity (InsRemainNum), which
            // also drives the entrust balance below.
            jyFixedInsDel.EntrustAmount = Convert.ToDouble(orderInput.InsRemainNum);    //委托数量
            jyFixedInsDel.InsId = orderInput.InsId;   //指令号
            jyFixedInsDel.Linkman = orderInput.Linkman;  //联系人
            jyFixedInsDel.ClearSpeed = orderInput.ClearSpeed;
            jyFixedInsDel.PhoneNo = orderInput.PhoneNo; //联系电话
            jyFixedInsDel.EngagedNo = orderInput.EngagedNo; //约定号
            jyFixedInsDel.RivalSeat = orderInput.RivalSeat; //对家席位号
            jyFixedInsDel.RivalTradercode = orderInput.RivalTradercode; //对家交易员编号
            jyFixedInsDel.DealNo = orderInput.DealNo;   //成交编号
            jyFixedInsDel.ContactId = orderInput.ContactId; //关联合同
            jyFixedInsDel.TradeRivalNo = orderInput.TradeRivalNo;   //交易客户 
            // Every order carries the same fixed ThirdRemark text, and the investment type below
            // is always '1'.
            jyFixedInsDel.ThirdRemark = "固定收益";
            //投资类型
            jyFixedInsDel.InvestType = '1';
            jyFixedInsDel.InsStockId = orderInput.InsStockId;
            // The entrust balance is price times remaining quantity. For example, price 101.5 with
            // 2000 remaining gives 203000.
            jyFixedInsDel.EntrustBalance = orderInput.InsPrice * orderInput.InsRemainNum;
            outInput.JyOexchangebizFixedIncomeConfirm.Add(jyFixedInsDel);     //成交确认附加信息
            outInput.JudgeAvailable = judgeAvailable;   // 检查可卖债券是否足够

            // There is no try/catch here, so service exceptions reach the caller as thrown, and
            // the reply is returned as is, null included.
            LSOUTPUT_固定收益_固收交易成交确认 outOutput = GContext.Get<LSControllerEQ>().LS_固定收益_固收交易成交确认.Call(outInput, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            return outOutput;
        }

        /// <summary>
        /// 获取固定收益交易回溯信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public LSOUTPUT_固定收益_固收交易成交确认回溯 BackDate(DetailEntity entity)
        {
            LSINPUT_固定收益_固收交易成交确认回溯 inPut = new LSINPUT_固定收益_固收交易成交确认回溯();
            // The lookup key is the detail entity's DetailSequnce, sent as the real-deal serial
            // number.
            inPut.RealdealSerialNo = entity.DetailSequnce;
            LSOUTPUT_固定收益_固收交易成交确认回溯 outPut = GContext.Get<LSControllerEQ>().LS_固定收益_固收交易成交确认回溯.Call(inPut, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            return outPut;
        }

        /// <summary>
        /// 获取债转股委托回溯信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public LSOUTPUT_固定收益_债转股委托确认回溯 BackDate(FixedEntrustEntity entity)
        {
            LSINPUT_固定收益_债转股委托确认回溯 inPut = new LSINPUT_固定收益_债转股委托确认回溯();
            // This overload keys on the entrust number instead of a deal serial number.
            inPut.EntrustSerialNo = entity.EntrustNo;
            LSOUTPUT_固定收益_债转股委托确认回溯 outPut = GContext.Get<LSControllerEQ>().LS_固定收益_债转股委托确认回溯.Call(inPut, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            return outPut;
        }

        /// <summary>
        /// 获取协议回购交易回溯信息
        /// </summary>
        /// <param name="serialNo"></param>
        /// <returns></returns>
        public LSOUTPUT_质押式协议回购_协议回购成交确认回溯 BackDateForRepo(int serialNo)
        {
            LSINPUT_质押式协议回购_协议回购成交确认回溯 input = new LSINPUT_质押式协议回购_协议回购成交确认回溯();
            // A single backtrack row carries the serial number, and only the first reply in the
            // returned list is handed back.
            input.JyOxyhgDealconfirmbacktrackInparam.Add(new jy_oxyhg_dealconfirmbacktrack_inparam() { 
                  RealdealSerialNo = serialNo 
            });
            List<LSOUTPUT_质押式协议回购_协议回购成交确认回溯> output = GContext.Get<LSControllerEQ>().LS_质押式协议回购_协议回购成交确认回溯.Call(input, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            return output[0];
        }

        /// <summary>
        /// 获取债券应计利息
        /// </summary>
        /// <param name="stockCode"></param>
        /// <param name="marketNo"></param>
        /// <param name="settleDate"></param>
        /// <returns></returns>
        public double GetAssureInterest(string stockCode, int marketNo, int settleDate)
        {
            // A null, empty or blank code returns 0 interest without touching the cache or the
            // service.
            if (string.IsNullOrWhiteSpace(stockCode))
            {
                return 0;
            }

            LSINPUT_基础信息_债券应计利息获取 input = new LSINPUT_基础信息_债券应计利息获取();
            input.LiquidateDate = settleDate;
            // The code and market sent are taken from the stock cache entry found for the
            // arguments, not from the arguments themselves.
            IStockCache cache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(stockCode, marketNo, false);
            input.ReportCode = cache.ReportCode;
            input.MarketNo = cache.MarketNo;

            LSOUTPUT_基础信息_债券应计利息获取 output;
            try
            {
                // A null reply is raised inside the try and so rewrapped by the catch, which means
                // callers only receive an OException tagged Res.GETINTEREST.
                output = GContext.Get<LSController>().LS_基础信息_债券应计利息获取.Call(input, GContext.Get<IAppSession>().CompanyId);
                if (output == null)
                {
                    throw new OException(Res.GETINTEREST, Res.NULLRETURN, false);
                }
            }
            catch (Exception e)
            {
                throw new OException(Res.GETINTEREST, e, false);
            }
            // Intr is the accrued interest for settleDate as computed by the service.
            return output.Intr;
        }

        /// <summary>
        /// 获取N个交易日之后的交易日
        /// </summary>
        /// <param name="currentDate"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public int GetNextTradeDate(int currentDate, int n)
        {
            // Dates are int values passed straight to the service, and n is the number of trading
            // days to move forward.
            LSINPUT_系统类_下N个交易日获取 input = new LSINPUT_系统类_下N个交易日获取();
            input.BusinessDate = currentDate;
            input.DayCount = n;
            // The market number is fixed at 1, so the calendar used does not depend on the caller.
            input.MarketNo = 1;
            LSOUTPUT_系统类_下N个交易日获取 output;
            try
            {
                output = GContext.Get<LSController>().LS_系统类_下N个交易日获取.Call(input, GContext.Get<IAppSession>().CompanyId);
                if (output == null)
                {
                    throw new OException(Res.GETNEXTTRADEDATE, Res.NULLRETURN, false);
                }
            }
            catch (Exception e)
            {
                throw new OException(Res.GETNEXTTRADEDATE, e, false);
            }
            return output.TradeDate;
        }

        /// <summary>
        /// 修改新指令标志
        /// </summary>
        /// <param name="insIdList"></param>
        /// <param name="setOld"></param>
        /// <returns></returns>
        public int UpdateInsNewFlags(List<int> insIdList, bool setOld)
        {
            LSINPUT_权益查询_指令查看状态更新 input = new LSINPUT_权益查询_指令查看状态更新();
            // A null or empty list returns 0 and sends no request.
            if (insIdList == null || insIdList.Count <= 0)
            {
                return 0;
            }
            foreach (var insId in insIdList)
            {
                // One flag row is added per id, duplicates included. A setOld of true writes '1'
                // and false writes '0'.
                input.InsnewflagList.Add(new zl_oinsnewflag() 
                { 
                    InsId = insId,
                    NewinsFlag = setOld ? '1' : '0'
                });
            }

            // The service is called with company id -1, and the result is the InnerErrorNo of the
            // first reply only.
            List<LSOUTPUT_权益查询_指令查看状态更新> output = GContext.Get<LSControllerEQ>().LS_权益查询_指令查看状态更新.Call(input, -1);
            return output[0].InnerErrorNo;
        }

        /// <summary>
        /// 获取证券面值
        /// </summary>
        /// <param name="stockCode"></param>
        /// <param name="marketNo"></param>
        /// <returns></returns>
        public double GetParValue(string stockCode, int marketNo)
        {
            double parValue = 0;
            try
            {
                // The par value comes from the local fixed-bond cache, with no service call. A
                // missing entry raises an OException tagged Res.GETFACEPRICE, which the catch
                // wraps once more.
                IFixedBondCache cache = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().FixedBond.GetPK(stockCode, marketNo, true);
                if (cache == null || cache.IsNull())
                {
                    throw new OException(Res.GETFACEPRICE, Properties.Resources.NullReturn, true);
                }
                // CurrFacePrice is the bond's current face value as held in the cache.
                parValue = cache.CurrFacePrice;
            }
            catch (Exception err)
            {
                throw new OException(Res.GETFACEPRICE, err, true);
            }
            return parValue;
        }

        /// <summary>
        /// 获取证券信息
        /// </summary>
        /// <param name="reportCode">债券代码</param>
        /// <param name="marketNo">交易市场</param>
        /// <returns></returns>
        public LSOUTPUT_基础信息_证券信息获取 stockInfoGet(string reportCode, int marketNo)
        {
            LSINPUT_基础信息_证券信息获取 input = new LSINPUT_基础信息_证券信息获取();
            input.MarketNo = marketNo;
            input.ReportCode = reportCode;
            // The service is called with company id -1 and without error wrapping, so its reply or
            // exception passes straight back.
            return GContext.Get<LSController>().LS_基础信息_证券信息获取.Call(input, -1);
        }

        /// <summary>
        /// 计算债券的到期收益率
        /// </summary>
        /// <param name="reportCode"></param>
        /// <param name="marketNo"></param>
        /// <param name="settleDate"></param>
        /// <param name="fullPrice"></param>
        /// <param name="yieldType"></param>
        /// <returns></returns>
        public double CalcYield(string reportCode, int marketNo, int settleDate, double fullPrice, char yieldType)
        {
            LSINPUT_基础信息_债券到期收益率获取 input = new LSINPUT_基础信息_债券到期收益率获取();
            input.LiquidateDate = settleDate;
            input.ReportCode = reportCode;
            input.FullPrice = fullPrice;
            // fullPrice and yieldType go to the service unchanged, and the method does no price
            // conversion itself.
            input.YieldRateType = yieldType;
            input.MarketNo = marketNo;
            LSOUTPUT_基础信息_债券到期收益率获取 output;
            try
            {
                // Failures, a null reply thrown inside the try included, reach the caller as an
                // OException with the GetYieldFail message.
                output = GContext.Get<LSController>().LS_基础信息_债券到期收益率获取.Call(input, GContext.Get<IAppSession>().CompanyId);
                if (output == null)
                {
                    throw new OException(Properties.Resources.GetYieldFail, Properties.Resources.NullReturn, false);
                }
            }
            catch (Exception err)
            {
                throw new OException(Properties.Resources.GetYieldFail, err, false);
            }
            // MatureYield is returned exactly as the service reports it.
            return output.MatureYield;
        }
    }
}
