/*
 * Wraps the back-end logic services for interbank outright repo: bond coupon-date, day-count and
 * interest lookups, fee calculation, placing the repo instruction, a local risk trial, and
 * confirming the deal, plus conversion of each reply into display or result objects. Every service
 * call is wrapped so that a null reply or any thrown exception reaches the caller as an
 * OException. Order and Confirm share one flow: call the service, map the reply, look for rows
 * whose RiskWarningFlag is '1', and if any exist build RuleInfo records and ask the IsImplement
 * callback whether to go on. Order then submits again with the warning flag cleared, while Confirm
 * returns the detail from its single call. The class has no fields; everything it needs comes from
 * its arguments or from GContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间买断式回购Service 
    /// </summary>
    class OutRightRepoService
    {
        #region 贷款上限和还款试算

        /// <summary>
        /// 获取到券面总额的最近付息日,距离交割日天数
        /// </summary>
        /// <param name="reportCode">债券代码(最近付息日债券代码)</param>
        /// <param name="currentDate">本券最近付息日或发行日</param>
        /// <returns>返回：债券最近付息日到期限交割日，最近付息日距离期限交割日天数</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_基础信息_债券付息周期表最近起息日获取 GetLatestIntDate(string reportCode, int currentDate)
        {

            // Only the bond code and a fixed market number go into the request; the date argument
            // is not copied into it.
            LSINPUT_基础信息_债券付息周期表最近起息日获取 request = new LSINPUT_基础信息_债券付息周期表最近起息日获取();
            request.ReportCode = reportCode;
            request.MarketNo = (int)SecurityMarketType.银行间市场固定利率债;
            LSINPUT_基础信息_债券付息周期表最近起息日获取 entity = request;
            LSOUTPUT_基础信息_债券付息周期表最近起息日获取 lsOut = null;
            // lsOut starts as null so the null test below catches a service that returns nothing
            // instead of throwing.
            try
            {
                // The company id from the session picks the data set to read from; the lookup is
                // always for the fixed-rate interbank bond market.
                lsOut = GContext.Get<LSController>().LS_基础信息_债券付息周期表最近起息日获取.Call(entity, GContext.Get<IAppSession>().CompanyId);
                // The OException thrown here is inside the try, so the catch below wraps it again;
                // a null reply therefore reaches the caller as an OException whose inner exception
                // is another OException.
                if (lsOut == null)
                {
                    throw new OException(Properties.Resources.GetLastValueDate, Properties.Resources.NullReturn, false);
                }
            }
            catch (Exception ex)
            {
                throw new OException(Properties.Resources.GetLastValueDate, ex, false);
            }

            // Reaching this line means lsOut is non-null, because both failure paths throw.
            return lsOut;
        }

        /// <summary>
        /// 获取到券面总额的最近付息日,距离交割日天数
        /// </summary>
        /// <param name="ReportCode">债券代码</param>
        /// <param name="marketNO">市场类别</param>
        /// <param name="firstSettleDate">初始交割日期</param>
        /// <param name="expireSettleDate">到期交割日期</param>
        /// <returns>返回：债券最近付息日到期限交割日，最近付息日距离期限交割日天数</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_基础信息_最近付息日至到期交割日天数 GetIsPayInterest(string ReportCode, int marketNO, int firstSettleDate, int expireSettleDate)
        {

            // Both settlement dates go to the service, which works out the day span between them
            // and the latest coupon date.
            LSINPUT_基础信息_最近付息日至到期交割日天数 request = new LSINPUT_基础信息_最近付息日至到期交割日天数();
            request.ReportCode = ReportCode;
            request.MarketNo = marketNO;
            request.FirstSettleDate = firstSettleDate;
            request.ExpireSettleDate = expireSettleDate;
            LSINPUT_基础信息_最近付息日至到期交割日天数 entity = request;
            // Unlike GetHalfPayInterest, the whole output object is returned, so callers read the
            // day count and date fields themselves.
            LSOUTPUT_基础信息_最近付息日至到期交割日天数 lsOut = null;
            try
            {
                // This call passes -1 instead of the session company id, as do the interest and
                // risk trial calls.
                lsOut = GContext.Get<LSController>().LS_基础信息_最近付息日至到期交割日天数.Call(entity, -1);
                if (lsOut == null)
                {
                    throw new OException("最近付息日至到期交割日天数", "返回为空!", true);
                }
            }
            catch (Exception ex)
            {
                throw new OException("最近付息日至到期交割日天数", ex, true);
            }

            return lsOut;
        }

        /// <summary>
        /// 获取中途付息应计利息试算
        /// </summary>
        /// <param name="reportCode">债券代码</param>
        /// <param name="marketNo">市场类别</param>
        /// <param name="firstSettleDate">初始交割日期</param>
        /// <param name="expireSettleDate">到期交割日期</param>
        /// <returns>返回 银行间成交 应计利息</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetHalfPayInterest(string reportCode, int marketNo, int firstSettleDate, int expireSettleDate)
        {

            // The request has the same four inputs as GetIsPayInterest, so callers can pass one
            // set of bond and date values to both.
            LSINPUT_基础信息_中途付息应计利息获取 request = new LSINPUT_基础信息_中途付息应计利息获取();
            request.ReportCode = reportCode;
            request.MarketNo = marketNo;
            request.FirstSettleDate = firstSettleDate;
            request.ExpireSettleDate = expireSettleDate;
            LSINPUT_基础信息_中途付息应计利息获取 entity = request;
            // The null check and double wrapping follow the same pattern as the other lookups, so
            // a failed call never returns zero interest; it throws.
            LSOUTPUT_基础信息_中途付息应计利息获取 lsOut = null;
            try
            {
                lsOut = GContext.Get<LSController>().LS_基础信息_中途付息应计利息获取.Call(entity, -1);
                if (lsOut == null)
                {
                    throw new OException("最近付息日至到期交割日天数", "返回为空!", true);
                }
            }
            catch (Exception ex)
            {
                throw new OException("最近付息日至到期交割日天数", ex, true);
            }

            // Only the interest figure is returned from the output.
            return lsOut.Intr;
        }
        #endregion

        #region 银行间费用计算
        /// <summary>
        /// 获取银行间费用
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_银行间公共_银行间费用计算 GetBankFee(zl_obankfee args)
        {
            //请求
            LSINPUT_银行间公共_银行间费用计算 request = new LSINPUT_银行间公共_银行间费用计算();
            // The fee service takes a list but is given one entry, and only the first output row
            // is returned.
            request.BankfeeIn.Add(args);
            // entity and request are the same object, so anything added to request before the call
            // is what the service receives.
            LSINPUT_银行间公共_银行间费用计算 entity = request;

            //响应
            List<LSOUTPUT_银行间公共_银行间费用计算> lsOut = null;
            try
            {
                // The fee service is reached through the FIX controller, while the interest
                // lookups above use LSController.
                lsOut = GContext.Get<LSControllerFIX>().LS_银行间公共_银行间费用计算.Call(entity, GContext.Get<IAppSession>().CompanyId);
                // An empty list is treated the same as a null reply, so index 0 is always present
                // on return.
                if (lsOut == null || lsOut.Count < 1)
                {
                    // As in the lookups, this throw is caught just below and wrapped a second time
                    // with the same title.
                    throw new OException(Properties.Resources.GetBankFeeError, Properties.Resources.NullReturn, false);
                }
            }
            catch (Exception ex)
            {
                throw new OException(Properties.Resources.GetBankFeeError, ex, false);
            }
            // The guard above makes index 0 present here, so no range check is needed.
            return lsOut[0];
        }
        #endregion

        #region 银行间买断式回购指令下达
        /// <summary>
        /// 委托接口
        /// </summary>
        /// <param name="args"></param>
        /// <param name="isImplement"></param>
        /// <returns>返回 委托后 下达指令/借贷指令 委托明细</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OutRightRepoOrderDetailOut Order(OutRightRepoInputParamEntity args, IsImplement isImplement)
        {
            // Assigned from the first reply and, if the user accepts warnings, replaced by the
            // second reply's mapping.
            OutRightRepoOrderDetailOut outRightRepoOrderDetailOut;
            //银行间买断式回购指令下达 请求参数
            LSINPUT_银行间指令_银行间买断式回购指令下达 request = new LSINPUT_银行间指令_银行间买断式回购指令下达();
            request.InsPriority = args.InsPriority;
            request.FundId = args.FundId;
            request.AssetId = args.AssetId;
            request.CombiId = args.CombiId;
            // The instruction's main code is the repo code; the bond being pledged goes into
            // UnderlyingReportCode further down.
            request.ReportCode = args.RepoReportCode;
            // The investment type is fixed at '1' for every outright repo order, whatever the
            // entrust direction.
            request.InvestType = '1';//投资类别（买入为0，正回购方式融出为1，卖出为2，逆回购方式融入为3）
            request.EntrustDirection = args.EntrustDirection; //委托方向（1-买入（买断式正回购融入），2-卖出（买断式回购逆回购融出）
            request.FaceBalance = args.FaceBalance;     //券面总额（折纸）
            // The instruction balance is taken from the first settlement amount, not from the face
            // total.
            request.InsBalance = args.FirstSettleBalance;
            // RepoRate is held as a fraction and sent as a percentage, so 0.025 is sent as 2.5.
            // The same scaling is used in the risk trial and the result records.
            request.InsPrice = args.RepoRate * 100;
            request.TradeOperator = args.TradeOperator;
            request.InsBeginDate = args.InsBeginDate;
            request.InsEndDate = args.InsEndDate;
            // The caller's warning flag goes into the first submission; if the reply then flags
            // warnings and the user accepts, the flag is set to '0' and the request is sent again.
            request.RiskWarningInteractive = args.RiskWarnFlag;
            request.Remark = args.Remark;
            request.NetPrice = args.FirstNetPrice;
            request.ExpireNetPrice = args.ExpireNetPrice;
            request.FullPrice = args.FirstFullPrice;
            request.ExpireFullPrice = args.ExpireFullPrice;
            request.FirstInterest = args.FirstTotalInterest;
            request.ExpireInterest = args.ExpireTotalInterest;
            request.ClearSpeed = args.ClearSpeed;
            request.MatureYield = args.ExpireYield;
            request.FirstYieldRate = args.FirstYield;
            request.TotalFee = args.TotalFee;
            request.ContactId = args.LinkManNo;
            request.TradeRivalNo = args.RivalNo;
            // HgDays carries the repo term in days, and the same value goes to the risk trial and
            // the confirmation request.
            request.HgDays = args.RepoDays;
            request.FirstSettleDate = args.FirstSettleDate;
            request.FirstSettleType = args.FirstSettleType;
            request.ExpireSettleDate = args.ExpireSettleDate;
            request.ExpireSettleType = args.ExpireSettleType;
            // The expiry settlement balance is sent as given; this method does not derive it from
            // the rate or days.
            request.ExpireSettleBalance = args.ExpireSettleBalance;
            request.UnderlyingReportCode = args.PledgeReportCode;
            // The underlying bond and the repo code share the caller's market number.
            request.UnderlyingMarketNo = args.MarketNo;
            request.MarketNo = args.MarketNo;
            // Because entity is the same object as request, the later change to
            // RiskWarningInteractive on request also alters what entity refers to.
            LSINPUT_银行间指令_银行间买断式回购指令下达 entity = request;

            //银行间买断式回购指令下达 响应参数
            LSOUTPUT_银行间指令_银行间买断式回购指令下达 result;
            try
            {
                // The first submission uses the session company id, the same as the fee call.
                result = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间买断式回购指令下达.Call(entity, GContext.Get<IAppSession>().CompanyId);
                if (result == null)
                {
                    throw new OException(Properties.Resources.InsOrderError, Properties.Resources.NullReturn, true);
                }
            }
            catch (Exception ex)
            {
                throw new OException(Properties.Resources.InsOrderError, ex, true);
            }
            //返回委托后的界面显示数据
            outRightRepoOrderDetailOut = GetOrderDetailOut(result);
            //匹配规则不为空为1
            List<zl_ofixcomeinsdetail_out> LsInsOut = result.InsdealdetailOutList.FindAll(p => p.RiskWarningFlag == '1');
            // When no detail row carries RiskWarningFlag '1', the first reply is final and the
            // callback is never invoked.
            if (LsInsOut.Count < 1)
            {
                return outRightRepoOrderDetailOut;
            }

            //执行规则
            if (isImplement != null)
            {
                // The rules are built from the risk rows of the first, warned call, because those
                // rows are the warnings the user is asked to accept.
                List<RuleInfo> ruleInfo = OrderConvertRule(outRightRepoOrderDetailOut, args);
                // The callback gets one RuleInfo per risk row of the first reply; if that reply
                // has flagged rows but no risk rows, the list is empty and the callback still
                // decides.
                bool summit = isImplement(ruleInfo);

                if (!summit) //不继续执行
                {
                    // An empty detail object tells the caller that the user stopped; it is not
                    // null, so callers must check its lists instead of testing for null.
                    return new OutRightRepoOrderDetailOut();
                }
                else
                {
                    //继续执行
                    request.RiskWarningInteractive = '0';

                    // The second submission sends the same request object; only
                    // RiskWarningInteractive differs from the first call, so every trade field
                    // stays identical.
                    try
                    {
                        // This call also uses the session company id, and its null and failure
                        // handling match the first call.
                        result = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间买断式回购指令下达.Call(request, GContext.Get<IAppSession>().CompanyId);
                        if (result == null)
                        {
                            throw new OException(Properties.Resources.InsOrderError, Properties.Resources.NullReturn, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new OException(Properties.Resources.InsOrderError, ex, true);
                    }
                    // The second reply is mapped without checking its rows for warnings again, so
                    // whatever it holds is what the caller receives.
                    outRightRepoOrderDetailOut = GetOrderDetailOut(result);
                }
            }
            else
            {
                // With no callback there is no way to ask the user, so a warned order returns an
                // empty detail instead of the first server result.
                return new OutRightRepoOrderDetailOut();
            }

            // Only reached when the user accepted the warnings and the second submission
            // succeeded.
            return outRightRepoOrderDetailOut;
        }

        /// <summary>
        /// 银行间下达指令返回result 转换为委托详情界面显示数据
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OutRightRepoOrderDetailOut GetOrderDetailOut(LSOUTPUT_银行间指令_银行间买断式回购指令下达 result)
        {
            // Both lists are copied from the server reply without a null check, so a missing list
            // fails here.
            OutRightRepoOrderDetailOut entity = new OutRightRepoOrderDetailOut()
            {
                LstOrderOut = result.InsdealdetailOutList.Select(x => new OutRightRepoOrderOut()
                {
                    CompanyId = GContext.Get<IAppSession>().CompanyId,
                    ErrorInfo = x.ErrorInfo,
                    ErrorNo = x.ErrorNo,
                    InsBatchSerialNo = x.InsBatchSerialNo,
                    InsId = x.InsId,
                    InsStatus = x.InsStatus,
                    InsStockId = x.InsStockId,
                    RiskWarningFlag = x.RiskWarningFlag
                }).ToList(),

                LstRiskOut = result.InsriskOutList.Select(y => new BankRiskOut()
                {
                    CalcValue = y.CalcValue,
                    CompareDirection = y.CompareDirection,
                    ControlLayer = y.ControlLayer,
                    DisplayUnit = y.DisplayUnit,
                    FactLayerId = y.FactLayerId,
                    LayerCollect = y.LayerCollect,
                    LayerId = y.LayerId,
                    RemarkShort = y.RemarkShort,
                    RiskSerialNo = y.RiskSerialNo,
                    RuleId = y.RuleId,
                    RuleSummary = y.RuleSummary,
                    RuleType = y.RuleType,
                    RuleTypeName = y.RuleTypeName,
                    SetValue = y.SetValue,
                    StockCollect = y.StockCollect,
                    WarnLevel = y.WarnLevel,
                    WarnOperation = y.WarnOperation
                }).ToList()
            };

            // CompanyId on each order row comes from the current session at mapping time, not from
            // the server reply.
            return entity;
        }

        /// <summary>
        /// 转换规则数据
        /// </summary>
        /// <param name="orderOutList"></param>
        /// <param name="orderIn"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<RuleInfo> OrderConvertRule(OutRightRepoOrderDetailOut orderOutList, OutRightRepoInputParamEntity orderIn)
        {
            // The list is built fresh on each call, so the callback never sees rules from an
            // earlier order.
            List<RuleInfo> ruleInfos = new List<RuleInfo>();

            // One RuleInfo is made per risk row, in reply order; the order arguments are repeated
            // on every rule.
            foreach (BankRiskOut result in orderOutList.LstRiskOut)
            {
                // Here EntrustAmount is InsAmount unscaled and EntrustPrice is the first net
                // price, unlike converRule and RepoConfirmConvertRule, which use FaceBalance
                // divided by SysConstants.ONE_W and the repo rate times 100.
                ruleInfos.Add(new RuleInfo()
                {
                    AssetID = orderIn.AssetId,
                    CalcValue = result.CalcValue,
                    CombiID = orderIn.CombiId,
                    CompareDirection = result.CompareDirection.ToString(),
                    EntrustAmount = orderIn.InsAmount,
                    EntrustDirection = orderIn.EntrustDirection,
                    EntrustPrice = orderIn.FirstNetPrice,
                    FundID = orderIn.FundId,
                    MarketNo = orderIn.MarketNo,
                    Remark = result.RemarkShort,
                    ReportCode = orderIn.RepoReportCode,
                    RiskSerialNo = result.RiskSerialNo,
                    RuleID = result.RuleId,
                    RuleSummary = result.RuleSummary,
                    RuleType = result.RuleType,
                    SetValue = result.SetValue,
                    WarnOperation = result.WarnOperation,
                    DisplayUnit = result.DisplayUnit,
                    EntrustAmountUnit = "万元", //委托数量金额,借贷业务金额单位万元
                    EntrustPriceUnit = "%", //委托价格传入百分数%
                });
            }

            // An empty LstRiskOut gives an empty list rather than null.
            return ruleInfos;
        }
        #endregion

        #region 银行间交易_买断式回购成交确认服务

        /// <summary>
        /// 转成下达指令出参实体（趸交）
        /// </summary>
        /// <param name="param"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OutRightRepoInsResult ConverInsOut(OutRightRepoOrderOut param, OutRightRepoInputParamEntity args)
        {
            // Error fields and InsId come from one order row, and everything else comes from the
            // form input, so one result is built per row of LstOrderOut.
            OutRightRepoInsResult backReslult = new OutRightRepoInsResult();
            backReslult.ErrorInfo = param.ErrorInfo;
            backReslult.ErrorNo = param.ErrorNo;
            backReslult.FundID = args.FundId;
            backReslult.AssetID = args.AssetId;
            backReslult.CombiID = args.CombiId;
            backReslult.EntrustDirection = args.EntrustDirection;
            // The rate is stored as a percentage here too, so 0.025 appears as 2.5.
            backReslult.RepoRate = args.RepoRate * 100;
            backReslult.RepoDays = args.RepoDays;
            backReslult.InsId = param.InsId;
            // InsAmount is copied without scaling, while ConverRepoConfirm divides the first
            // settle balance by 10000.
            backReslult.InsAmount = args.InsAmount;
            backReslult.FirstSettleBalance = args.FirstSettleBalance;
            backReslult.ExpireSettleBalance = args.ExpireSettleBalance;
            backReslult.InsPriority = args.InsPriority;
            backReslult.ReportCode = args.RepoReportCode;
            // The stock is looked up in the client cache by repo code and market; a missing entry
            // fails on StockName.
            backReslult.StockName = GContext.Get<IClientCacheReader>().Stock.GetPK(args.RepoReportCode, args.MarketNo, false).StockName;
            // The returned object is new on each call and holds no link back to the order row.
            return backReslult;
        }

        /// <summary>
        /// 银行间买断式风控试算
        /// </summary>
        /// <param name="baseForm"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RiskService(Form baseForm, OutRightRepoInputParamEntity args)
        {
            // The trial request carries the same trade fields as the Order request, but it has no
            // priority or settlement-balance-to-instruction mapping beyond what is set below.
            LSINPUT_银行间指令_银行间买断式回购指令风控试算 requset = new LSINPUT_银行间指令_银行间买断式回购指令风控试算();    //请求


            // Everything, including the dialogs shown below, runs inside this try, so any failure
            // in mapping, calling or displaying becomes a TestRiskFail OException.
            try
            {
                requset.AssetId = args.AssetId;
                requset.ClearSpeed = args.ClearSpeed;
                requset.CombiId = args.CombiId;
                requset.ContactId = args.LinkManNo;
                requset.EntrustDirection = args.EntrustDirection;
                requset.ExpireFullPrice = args.ExpireFullPrice;
                requset.ExpireInterest = args.ExpireTotalInterest;
                requset.ExpireNetPrice = args.ExpireNetPrice;
                requset.ExpireSettleBalance = args.ExpireSettleBalance;
                requset.ExpireSettleDate = args.ExpireSettleDate;
                requset.ExpireSettleType = args.ExpireSettleType;
                requset.FirstSettleDate = args.FirstSettleDate;
                requset.FirstInterest = args.FirstTotalInterest;
                requset.FirstSettleType = args.FirstSettleType;
                requset.FirstYieldRate = args.FirstYield;
                requset.FullPrice = args.FirstFullPrice;
                requset.FundId = args.FundId;
                requset.HgDays = args.RepoDays;
                // As in Order, the instruction balance is the first settlement amount, not the
                // face total.
                requset.InsBalance = args.FirstSettleBalance;
                requset.InsBeginDate = args.InsBeginDate;
                requset.InsEndDate = args.InsEndDate;
                // The repo rate is scaled to a percentage the same way as in Order, so the trial
                // checks the same price the order would send.
                requset.InsPrice = args.RepoRate * 100;
                // The investment type matches the fixed '1' used for the order and the
                // confirmation.
                requset.InvestType = '1';
                requset.MarketNo = args.MarketNo;
                requset.MatureYield = args.ExpireYield;
                requset.NetPrice = args.FirstNetPrice;
                requset.Remark = args.Remark;
                requset.ReportCode = args.RepoReportCode;
                requset.TotalFee = args.TotalFee;
                requset.TradeOperator = args.TradeOperator;
                requset.TradeRivalNo = args.RivalNo;
                // Underlying and repo codes share the caller's market number, as in Order.
                requset.UnderlyingMarketNo = args.MarketNo;
                requset.UnderlyingReportCode = args.PledgeReportCode;
                requset.FaceBalance = args.FaceBalance;
                // The trial is called with -1 rather than the session company id, and the reply is
                // not tested for null; a null reply fails on the next line and is wrapped by the
                // catch below.
                LSOUTPUT_银行间指令_银行间买断式回购指令风控试算 paramOut = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间买断式回购指令风控试算.Call(requset, -1);    //出参

                #region 规则判断
                //先判断校验异常
                if (paramOut.ErrorNo != 0)
                {
                    // convertError makes one row per risk row, so an error reply with no risk rows
                    // gives an empty list, shows nothing, and still returns false.
                    List<BankRiskCheckError> errList = convertError(paramOut, args);
                    if (errList.Count > 0)
                    {
                        // The dialog is keyed on the FundId and AssetId columns of the error rows.
                        ResultForm.ShowCustomInfo<BankRiskCheckError>(baseForm, errList, Properties.Resources.TestRisk, true, Properties.Resources.Test, "FundId", "AssetId");
                    }
                    // An error reply always fails the trial, whether or not a dialog was shown.
                    return false;
                }
                else if (paramOut.InsbankriskOut.Count > 0)    //规则判断
                {
                    // converRule maps each risk row into a RuleInfo, so here rules.Count equals
                    // InsbankriskOut.Count.
                    List<RuleInfo> rules = converRule(paramOut, args);

                    if (rules.Count > 0)
                    {
                        // The count passed on is the raw risk row count, which here is the same as
                        // the number of converted rules.
                        int ruleCounts = paramOut.InsbankriskOut.Count();
                        // The preview only shows the rules; its outcome is not used, since the
                        // method returns false right after.
                        RuleJudge.JudgeForPreview(rules, ruleCounts, true, TriggerRuleSource.交易, baseForm, Properties.Resources.委托方向, Properties.Resources.券面总额, Properties.Resources.净价, Properties.Resources.指令);
                    }
                    // Any triggered rule fails the trial, so true means the service reported
                    // neither an error nor a risk row.
                    return false;
                }
                else
                {
                    // The success tip is shown before returning true, so callers do not need to
                    // tell the user themselves.
                    OMsgBoxUtility.ShowTips(baseForm, Properties.Resources.TestRiskSuccess, true);
                    return true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions raised while showing the dialogs are also wrapped as a trial failure.
                throw new OException(Properties.Resources.TestRiskFail, ex, true);
            }
        }

        /// <summary>
        /// 转换银行间买断式回购风控试算校验异常
        /// </summary>
        /// <param name="paramOut"></param>
        /// <param name="orderIn"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<BankRiskCheckError> convertError(LSOUTPUT_银行间指令_银行间买断式回购指令风控试算 paramOut, OutRightRepoInputParamEntity orderIn)
        {
            // The list is returned empty, not null, when there are no risk rows.
            List<BankRiskCheckError> ls = new List<BankRiskCheckError>();
            if (paramOut.InsbankriskOut.Count > 0)
            {
                // Each pass builds the same values from orderIn; the risk row's own fields are not
                // read, so only the row count matters.
                for (int i = 0; i < paramOut.InsbankriskOut.Count; i++)
                {
                    BankRiskCheckError entity = new BankRiskCheckError();
                    entity.AssetId = orderIn.AssetId;
                    entity.FundId = orderIn.FundId;
                    entity.CombiId = orderIn.CombiId;
                    entity.StockCode = orderIn.RepoReportCode;
                    // The stock name comes from the form input, whereas converRule reads it from
                    // the client cache.
                    entity.StockName = orderIn.StockName;
                    entity.EntrustDirect = orderIn.EntrustDirection;
                    // The limit price shows the repo rate as a percentage, for example 0.03
                    // becomes 3.
                    entity.LimitPrice = orderIn.RepoRate * 100;
                    // The target value shown is the first settlement balance, matching the
                    // InsBalance sent to the trial.
                    entity.TargetValue = orderIn.FirstSettleBalance;
                    // Every error row gets an empty path because the trial output gives no per-row
                    // path here.
                    entity.ErrorPathInfo = "";
                    ls.Add(entity);
                }
            }
            // Callers test Count before showing the list, so an empty result means nothing is
            // displayed.
            return ls;
        }

        /// <summary>
        /// 转成规则
        /// </summary>
        /// <param name="paramOut"></param>
        /// <param name="orderIn"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<RuleInfo> converRule(LSOUTPUT_银行间指令_银行间买断式回购指令风控试算 paramOut, OutRightRepoInputParamEntity orderIn)
        {
            // Built in the same order as InsbankriskOut, so rule positions line up with the risk
            // rows passed to the preview.
            List<RuleInfo> ruleInfos = new List<RuleInfo>();
            foreach (var result in paramOut.InsbankriskOut)
            {
                // EntrustAmount is FaceBalance divided by SysConstants.ONE_W and EntrustPrice is
                // the rate as a percentage (0.025 gives 2.5); the stock name is looked up in the
                // client cache once per rule, and a missing entry throws, which RiskService wraps
                // as a trial failure.
                ruleInfos.Add(new RuleInfo()
                {
                    AssetID = orderIn.AssetId,
                    CalcValue = result.CalcValue,
                    CombiID = orderIn.CombiId,
                    CompareDirection = result.CompareDirection.ToString(),
                    EntrustAmount = orderIn.FaceBalance / SysConstants.ONE_W,//委托数量金额，修改为交易所页面的显示以万元显示
                    EntrustDirection = orderIn.EntrustDirection,
                    EntrustPrice = orderIn.RepoRate * 100,
                    FundID = orderIn.FundId,
                    MarketNo = orderIn.MarketNo,
                    Remark = result.RemarkShort,
                    ReportCode = orderIn.RepoReportCode,
                    StockName = GContext.Get<IClientCacheReader>().Stock.GetPK(orderIn.RepoReportCode, orderIn.MarketNo, false).StockName,
                    RiskSerialNo = result.RiskSerialNo,
                    RuleID = result.RuleId,
                    RuleSummary = result.RuleSummary,
                    RuleType = result.RuleType,
                    SetValue = result.SetValue,
                    WarnOperation = result.WarnOperation,
                    DisplayUnit = result.DisplayUnit,
                    EntrustAmountUnit = Properties.Resources.万元, //委托数量金额,借贷业务金额单位万元
                    EntrustPriceCurrencyNo = Properties.Resources.元, //委托价格币种
                    EntrustPriceUnit = Properties.Resources.CNY, //委托价格传入百分数%
                });
            }
            // The list may be empty only when InsbankriskOut is empty, which RiskService rules out
            // before calling.
            return ruleInfos;
        }
        #endregion


        #region 银行间买断式回购成交确认

        /// <summary>
        /// 银行间买断式回购成交确认_规则判断
        /// </summary>
        /// <param name="args"></param>
        /// <param name="isImplement"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OutRightRepoConfirmDetailOut Confirm(OutRightRepoConfirmEntity args, IsImplement isImplement)
        {
            // Set from the single confirmation reply; unlike Order, it is never replaced by a
            // second call.
            OutRightRepoConfirmDetailOut outRightRepoConfirmDetailOut;
            //银行间买断式回购成交确认 请求
            LSINPUT_银行间交易_买断式回购成交确认服务 request = new LSINPUT_银行间交易_买断式回购成交确认服务();
            request.FundId = args.FundId;
            request.AssetId = args.AssetId;
            request.CombiId = args.CombiId;
            // Confirmation always uses the fixed-rate interbank bond market for the repo code, and
            // the caller's market number is used only for the underlying bond.
            request.MarketNo = (int)SecurityMarketType.银行间市场固定利率债;
            request.ReportCode = args.RepoReportCode;
            request.InvestType = '1';
            // HgRate is the rate as a percentage, the same scaling as the order's InsPrice.
            request.HgRate = args.RepoRate * 100;
            request.HgDays = args.RepoDays;
            // UseDays comes from the entity's Useday field and is sent next to HgDays, the repo
            // term.
            request.UseDays = args.Useday;
            request.EntrustDirection = args.EntrustDirection;
            request.ClearSpeed = args.ClearSpeed;
            request.FaceBalance = args.FaceBalance;  //券面总额
            request.FirstSettleBalance = args.FirstSettleBalance;   //初始交割金额
            request.NetPrice = args.FirstNetPrice;  //初始净价
            request.FullPrice = args.FirstFullPrice;    //初始全价
            request.FirstSettleDate = args.FirstSettleDate; //初始起息日
            request.ExpireSettleBalance = args.ExpireSettleBalance;  //到期交割金额
            request.ExpireNetPrice = args.ExpireNetPrice;    //到期净价
            request.ExpireFullPrice = args.ExpireFullPrice;   //到期全价
            request.ExpireSettleDate = args.ExpireSettleDate;  //到期交割日
            request.FirstSettleType = args.FirstSettleType;  //初始交割方式
            request.ExpireSettleType = args.ExpireSettleType;  //到期交割方式
            // The first total interest goes into Intr, while the expiry interest has its own
            // field.
            request.Intr = args.FirstTotalInterest;  //应记利息
            request.ExpireInterest = args.ExpireTotalInterest;   //到期应记利息
            request.MatureYield = args.ExpireYield;   //到期收益率
            request.FirstYieldRate = args.FirstYield; //初始收益率
            request.UnderlyingReportCode = args.PledgeReportCode; //标的券债券代码
            request.UnderlyingMarketNo = args.MarketNo;  //标的券市场类别
            // InsAmount is in ten-thousand-yuan units, so 300 becomes an underlying face of
            // 3,000,000.
            request.UnderlyingFaceBalance = args.InsAmount * 10000;    //标的券面总额
            request.TradeRivalNo = args.RivalNo; //交易对手代码
            request.ContactId = args.LinkManNo;
            request.DealNo = args.DealNo;  //交易序号
            request.TotalFee = args.TotalFee;    //应记费用总额
            // InsId and InsStockId are copied as given, so the caller must supply the identifiers
            // of the instruction being confirmed.
            request.InsId = args.InsId; //前置识别代码
            request.InsStockId = args.InsStockId; //确认指令识别代码
            // The operator comes from the current session, not from the form, so the deal is
            // confirmed under the logged-in user.
            request.OperatorNo = GContext.Get<IAppSession>().OperatorNo;//交易员编码,业务中需要赋值
            request.Remark = args.Remark;
            // para is the same object as request; only this single call uses it.
            LSINPUT_银行间交易_买断式回购成交确认服务 para = request;

            LSOUTPUT_银行间交易_买断式回购成交确认服务 result;
            try
            {
                // The confirmation goes through the FIX controller with the session company id.
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_买断式回购成交确认服务.Call(para, GContext.Get<IAppSession>().CompanyId);
                if (result == null)
                {
                    // As elsewhere, this throw is caught just below and wrapped again under the
                    // same title.
                    throw new OException(Properties.Resources.RepoConfirmError, Properties.Resources.NullReturn, true);
                }
            }
            catch (Exception ex)
            {
                throw new OException(Properties.Resources.RepoConfirmError, ex, true);
            }

            //成交确认明细返回和前台校验错误信息
            if (result.ErrorNo != 0)
            {
                // This check sits outside the try, so a server validation error is thrown directly
                // with its ErrorInfo and not wrapped under RepoConfirmError.
                throw new OException("买断式回购成交确认校验", result.ErrorInfo, true);
            }
            // Mapping happens only after the error check, so a reply with a nonzero ErrorNo never
            // reaches the display objects.
            outRightRepoConfirmDetailOut = GetRepoConfirmDetailOut(result);

            //判断是否触发规则
            List<jy_ointerbank_dealconfirm_outparam> LsInsOut = result.JyOinterbankDealconfirmOutparam.FindAll(p => p.RiskWarningFlag == '1');
            // Rows flagged '1' decide whether the callback runs; with none, the detail goes back
            // unchanged.
            if (LsInsOut.Count < 1)
            {
                return outRightRepoConfirmDetailOut;
            }

            //执行规则
            if (isImplement != null)
            {
                // The rules come from the risk rows of this one reply, mapped through
                // GetRepoConfirmDetailOut.
                List<RuleInfo> ruleInfo = RepoConfirmConvertRule(outRightRepoConfirmDetailOut, args);
                // A true answer does not trigger another service call; the detail already built is
                // what is returned.
                bool summit = isImplement(ruleInfo);

                if (!summit) //不继续执行
                {
                    // A refusal returns an empty detail object, so callers must check its lists
                    // instead of testing for null.
                    return new OutRightRepoConfirmDetailOut();
                }
            }
            else
            {
                // With no callback, a warned confirmation yields an empty detail, the same as a
                // refusal.
                return new OutRightRepoConfirmDetailOut();
            }
            // When warnings were accepted this is the detail from the single call, still carrying
            // its warned rows.
            return outRightRepoConfirmDetailOut;
        }

        /// <summary>
        /// 银行间成交确认下达返回result 转换为成交界面显示数据
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OutRightRepoConfirmDetailOut GetRepoConfirmDetailOut(LSOUTPUT_银行间交易_买断式回购成交确认服务 result)
        {
            // Both reply lists are read without a null check, so a reply missing either list fails
            // here; ConfirmNo is filled from each row's RealdealSerialNo.
            OutRightRepoConfirmDetailOut entity = new OutRightRepoConfirmDetailOut()
            {
                LstConfirmOut = result.JyOinterbankDealconfirmOutparam.Select(x => new OutRightRepoConfirmOut()
                {
                    ErrorInfo = x.ErrorInfo,
                    ErrorNo = x.ErrorNo,
                    ErrorPathInfo = x.ErrorPathinfo,
                    ConfirmNo = x.RealdealSerialNo,
                    RiskWarningFlag = x.RiskWarningFlag
                }).ToList(),

                LstRiskOut = result.JyOinterbankRiskdetailOutparam.Select(y => new BankRiskOut()
                {
                    CalcValue = y.CalcValue,
                    CompareDirection = y.CompareDirection,
                    ControlLayer = y.ControlLayer,
                    DisplayUnit = y.DisplayUnit,
                    FactLayerId = y.FactLayerId,
                    LayerCollect = y.LayerCollect,
                    LayerId = y.LayerId,
                    RemarkShort = y.RemarkShort,
                    RiskSerialNo = y.RiskSerialNo,
                    RuleId = y.RuleId,
                    RuleSummary = y.RuleSummary,
                    RuleType = y.RuleType,
                    RuleTypeName = y.RuleTypeName,
                    SetValue = y.SetValue,
                    StockCollect = y.StockCollect,
                    WarnLevel = y.WarnLevel,
                    WarnOperation = y.WarnOperation
                }).ToList()
            };

            // The detail holds only confirmation rows and risk rows; the form input is not copied
            // into it.
            return entity;
        }

        /// <summary>
        /// 银行间买断式回购 转换规则数据
        /// </summary>
        /// <param name="orderOutList"></param>
        /// <param name="orderIn"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<RuleInfo> RepoConfirmConvertRule(OutRightRepoConfirmDetailOut orderOutList, OutRightRepoConfirmEntity orderIn)
        {
            // Filled in the same order as LstRiskOut, giving one rule per risk row.
            List<RuleInfo> ruleInfos = new List<RuleInfo>();

            // The confirmation entity's values are repeated on every rule; only the risk-related
            // fields vary per row.
            foreach (BankRiskOut result in orderOutList.LstRiskOut)
            {
                // MarketNo here is the caller's market number, while the confirmation request used
                // the fixed-rate interbank market for the repo code; unlike converRule, no stock
                // name is set.
                ruleInfos.Add(new RuleInfo()
                {
                    AssetID = orderIn.AssetId,
                    CalcValue = result.CalcValue,
                    CombiID = orderIn.CombiId,
                    CompareDirection = result.CompareDirection.ToString(),
                    EntrustAmount = orderIn.FaceBalance / SysConstants.ONE_W, //委托数量金额，修改为交易所页面的显示以万元显示
                    EntrustDirection = orderIn.EntrustDirection,
                    EntrustPrice = orderIn.RepoRate * 100,
                    FundID = orderIn.FundId,
                    MarketNo = orderIn.MarketNo,
                    Remark = result.RemarkShort,
                    ReportCode = orderIn.RepoReportCode,
                    RiskSerialNo = result.RiskSerialNo,
                    RuleID = result.RuleId,
                    RuleSummary = result.RuleSummary,
                    RuleType = result.RuleType,
                    SetValue = result.SetValue,
                    WarnOperation = result.WarnOperation,
                    DisplayUnit = result.DisplayUnit,
                    EntrustAmountUnit = "万元", //委托数量金额,借贷业务金额单位万元
                    EntrustPriceUnit = "%" //成交价格传入百分之
                });
            }

            // An empty risk list yields an empty rule list, which is still passed to the callback.
            return ruleInfos;
        }

        /// <summary>
        /// 转成成交确认出参实体（趸交）
        /// </summary>
        /// <param name="param"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OutRightRepoConfirmResult ConverRepoConfirm(OutRightRepoConfirmOut param, OutRightRepoConfirmEntity args)
        {
            // Error fields and ConfirmNo come from one confirmation row, and the rest from the
            // entity, giving one result per row of LstConfirmOut.
            OutRightRepoConfirmResult backReslult = new OutRightRepoConfirmResult();
            backReslult.ErrorInfo = param.ErrorInfo;
            backReslult.ErrorNo = param.ErrorNo;
            backReslult.FundID = args.FundId;
            backReslult.AssetID = args.AssetId;
            backReslult.CombiID = args.CombiId;
            backReslult.ReportCode = args.RepoReportCode;
            // The stock is looked up in the client cache by repo code and the caller's market
            // number; a missing entry fails on StockName.
            backReslult.StockName = GContext.Get<IClientCacheReader>().Stock.GetPK(args.RepoReportCode, args.MarketNo, false).StockName;
            backReslult.EntrustDirection = args.EntrustDirection;
            // The stored rate is a percentage, so 0.03 becomes 3.
            backReslult.RepoRate = args.RepoRate * 100;
            backReslult.RepoDays = args.RepoDays;
            backReslult.ConfirmNo = param.ConfirmNo;
            // The first settlement balance is divided by 10000, so 3,000,000 is shown as 300.
            backReslult.DealBalance = args.FirstSettleBalance / 10000;
            // Each call returns a new result object built only from its two arguments and the
            // cache.
            return backReslult;
        }
        #endregion

        #region 委托时，规则处理
        /// <summary>
        /// The callback gets the triggered rules and returns true to go on past the warnings or
        /// false to stop.
        /// </summary>
        public delegate bool IsImplement(List<RuleInfo> ruleList);
        #endregion
    }
}
