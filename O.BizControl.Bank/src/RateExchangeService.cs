/*
 * Builds request objects from caller arguments and sends each to a logic-service call reached
 * through the LSControllerFIX entry in GContext, tagged with the current session's CompanyId. It
 * then maps the reply rows into the program's own result types. Every public method follows the
 * same path: fill an LSINPUT object, call, reject a null or (mostly) empty reply, then project the
 * reply. Some projections add fund, asset and combi ids read from the client cache by deal serial
 * number. Failures are rethrown as OException with one resource message per operation. The class
 * has no fields, and converInsOut and ConvertIrsConfirmOut take single rows from InsOrder and
 * RateExchangeConfrim results together with the same request object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using O.Common.GlobalContext;
using O.BizCommon.FixCache;
using O.Common.Public;
using O.Common.LogicService;
using O.Common.LogicServiceFIX;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间利率互换服务
    /// </summary>
    public class RateExchangeService
    {
        public delegate bool IsImplement(List<O.FixBizCommon.RuleInfo> ruleList);

        /// <summary>
        /// 获取到期日
        /// </summary>
        /// <param name="businessDate"></param>
        /// <param name="irsLimitTime"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetExpireDate(int businessDate, string irsLimitTime)
        {
            // Packs both arguments into the request unchanged; neither the date nor the limit
            // string is checked here, so any validation happens in the called service.
            LSINPUT_银行间公共_利率互换到期日获取 input = new LSINPUT_银行间公共_利率互换到期日获取
            {
                BusinessDate = businessDate,
                IrsLimitTime = irsLimitTime,
            };
            LSOUTPUT_银行间公共_利率互换到期日获取 result = null;
            try
            {
                // Controller and session are resolved from GContext on every call, so the
                // CompanyId sent belongs to whatever session is current at that moment.
                result = GContext.Get<LSControllerFIX>().LS_银行间公共_利率互换到期日获取.Call(input, GContext.Get<IAppSession>().CompanyId);
                if (result == null)
                {
                    // This throw sits inside the try, so it is caught below and wrapped once more
                    // as the inner exception of a second OException with the same message.
                    throw new OException(Properties.Resources.GetExpireDateError, Properties.Resources.NullReturn, true);

                }
                // Only ExpireDate is read from the reply; any other output fields are ignored.
                return result.ExpireDate;
            }
            catch (Exception ex)
            {
                // Every exception from the call or the null check ends here, so callers see only
                // OException carrying the GetExpireDateError message, with the original as inner
                // exception.
                throw new OException(Properties.Resources.GetExpireDateError, ex, true);
            }
        }
        /// <summary>
        /// 获取支付日
        /// </summary>
        /// <param name="businessDate"></param>
        /// <param name="payPeriod"></param>
        /// <param name="payDateType"></param>
        /// <param name="expireDate"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetPayDate(int businessDate, string payPeriod, char payDateType, int expireDate)
        {
            // Maps payPeriod to IrsOwnerPayPeriod and payDateType to OwnerPayDateType; no
            // Rival-prefixed field is set on this request.
            LSINPUT_银行间公共_利率互换支付日获取 input = new LSINPUT_银行间公共_利率互换支付日获取
            {
                BusinessDate = businessDate,
                IrsOwnerPayPeriod = payPeriod,
                OwnerPayDateType = payDateType,
                ExpireDate = expireDate,
            };
            LSOUTPUT_银行间公共_利率互换支付日获取 result = null;
            try
            {
                // Same resolution as in GetExpireDate: controller and CompanyId are looked up at
                // call time.
                result = GContext.Get<LSControllerFIX>().LS_银行间公共_利率互换支付日获取.Call(input, GContext.Get<IAppSession>().CompanyId);
                if (result == null)
                {
                    // Thrown inside the try, so it reaches the catch below and is wrapped again
                    // with the same message.
                    throw new OException(Properties.Resources.GetPayDateError, Properties.Resources.NullReturn, true);
                }
                // Returns OwnerFirstPayDate as the single result; other reply fields are dropped.
                return result.OwnerFirstPayDate;
            }
            catch (Exception ex)
            {
                // Any failure from the call or the null check reaches the caller as
                // GetPayDateError.
                throw new OException(Properties.Resources.GetPayDateError, ex, true);
            }
        }
        /// <summary>
        /// 指令下达
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BankOrderDetailOut InsOrder(RateExchangeOrderIn args)
        {
            // Copies the request field by field, with a few renames between the two types (RivalNo
            // to TradeRivalNo, OwnerDayType to OwnerDaytype, NoPrincipalBalance to
            // NotionalPrincipalBalance), so a renamed property on either side must be matched here
            // by hand. NoPrincipalBalance is multiplied by 10000 on the way: a caller value of 3
            // is sent as 30000.
            LSINPUT_银行间指令_银行间利率互换指令下达 input = new LSINPUT_银行间指令_银行间利率互换指令下达
            {
                InsPriority = args.InsPriority,
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                MarketNo = args.MarketNo,
                EntrustDirection = args.EntrustDirection,
                InsBeginDate = args.InsBeginDate,
                InsEndDate = args.InsEndDate,
                TradeOperator = args.TradeOperator,
                Remark = args.Remark,
                TradeRivalNo = args.RivalNo,
                TotalFee = args.TotalFee,
                IrsLimitTime = args.IrsLimitTime,
                NotionalPrincipalBalance = args.NoPrincipalBalance * 10000,
                NextCalDate = args.NextCalDate,
                IrsFirstBeginDate = args.IrsFirstBeginDate,
                ExpireDate = args.ExpireDate,
                OwnerRate = args.OwnerRate,
                OwnerRateType = args.OwnerRateType,
                IrsOwnerPayPeriod = args.IrsOwnerPayPeriod,
                OwnerCalcDaysType = args.OwnerCalcDaysType,
                OwnerCalcMethod = args.OwnerCalcMethod,
                OwnerDaytype = args.OwnerDayType,
                OwnerFirstPayDate = args.OwnerFirstPayDate,
                OwnerFirstRateDate = args.OwnerFirstRateDate,
                IrsOwnerRatePeriod = args.IrsOwnerRatePeriod,
                OwnerPayDateType = args.OwnerPayDateType,
                RivalRate = args.RivalRate,
                RivalRateType = args.RivalRateType,
                IrsRivalPayPeriod = args.IrsRivalPayPeriod,
                RivalCalcDaysType = args.RivalCalcDaysType,
                RivalCalcMethod = args.RivalCalcMethod,
                RivalDaytype = args.RivalDayType,
                RivalFirstPayDate = args.RivalFirstPayDate,
                RivalFirstRateDate = args.RivalFirstRateDate,
                IrsRivalRatePeriod = args.IrsRivalRatePeriod,
                RivalPayDateType = args.RivalPayDateType
            };
            // Left unassigned; the compiler accepts its use after the try because the catch always
            // throws, so reaching the return means the call succeeded and passed both checks.
            LSOUTPUT_银行间指令_银行间利率互换指令下达 result;
            try
            {
                result = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间利率互换指令下达.Call(input, GContext.Get<IAppSession>().CompanyId);
                // The null test comes first so Count is never read on a null reply; an empty
                // InsdealdetailOutList is treated as failure even when ErrorNo is 0.
                if (result == null || result.InsdealdetailOutList.Count == 0)
                {
                    throw new OException(Properties.Resources.InsOrderError, Properties.Resources.NullReturn, true);
                }
                else if (result.ErrorNo != 0)
                {
                    // ErrorNo is checked only once at least one detail row exists, and a nonzero
                    // code is reported with the service's own ErrorInfo text.
                    throw new OException(Properties.Resources.InsOrderError, result.ErrorInfo, true);
                }
            }
            catch (Exception ex)
            {
                // Wraps every exception from the call and from the two checks above under
                // InsOrderError.
                throw new OException(Properties.Resources.InsOrderError, ex, true);
            }
            // Runs outside the try, so an exception raised while mapping reaches the caller
            // unwrapped rather than as InsOrderError.
            return GetIrsOrderDetailOut(result);
        }

        /// <summary>
        /// Projects the instruction reply into BankOrderDetailOut. Each detail row becomes a
        /// BankOrderOut stamped with the session CompanyId, and each risk row becomes a BankRiskOut
        /// with seventeen fields copied one to one. ToList runs both projections immediately, so
        /// the session lookup happens inside this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private BankOrderDetailOut GetIrsOrderDetailOut(LSOUTPUT_银行间指令_银行间利率互换指令下达 result)
        {
            return new BankOrderDetailOut
            {
                LstOrderOut =
                    result.InsdealdetailOutList.Select(x => new BankOrderOut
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
                LstRiskOut =
                    result.InsriskOutList.Select(y => new BankRiskOut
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
        }
        /// <summary>
        /// 转换指令结构
        /// </summary>
        /// <param name="param"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RateExchangeInsResult converInsOut(BankOrderOut param, RateExchangeOrderIn args)
        {
            // Builds one display row from a single BankOrderOut plus the request that produced it:
            // ids, status and error fields come from the reply row, while fund, asset, combi,
            // direction and priority come from the request.
            RateExchangeInsResult a = new RateExchangeInsResult();
            a.InsId = param.InsId;
            // The reply's InsBatchSerialNo is exposed as InsBatchId.
            a.InsBatchId = param.InsBatchSerialNo;
            // ReportCode carries the request's StockCode, not a value from the reply.
            a.ReportCode = args.StockCode;
            a.InsStatus = param.InsStatus;
            a.AssetID = args.AssetId;
            a.CombiID = args.CombiId;
            a.EntrustDirection = args.EntrustDirection;
            a.FundID = args.FundId;
            a.InsPriority = args.InsPriority;
            // Looks up the stock by StockCode and MarketNo in the client cache and reads StockName
            // straight off the result, so this line needs that lookup to return an object for the
            // pair.
            a.StockName = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(args.StockCode, args.MarketNo, false).StockName;
            // Error fields are taken per row, so one instruction in a batch can fail while others
            // succeed.
            a.ErrorInfo = param.ErrorInfo;
            a.ErrorNo = param.ErrorNo;
            return a;
        }
        /// <summary>
        /// 利率互换成交确认
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BankConfirmDetailOut RateExchangeConfrim(RateExchangeOrderIn args)
        {
            // Builds the confirm request from the same RateExchangeOrderIn used by InsOrder, with
            // these differences: MarketNo is always 5 regardless of args.MarketNo, TradeOperator
            // goes to OperatorNo, TradeRemark is sent instead of Remark, InsStockId is fixed at 1,
            // and InsId and OutDealNo link the confirmation to an earlier instruction and an
            // outside deal. The principal is again multiplied by 10000.
            LSINPUT_银行间交易_利率互换成交确认服务 input = new LSINPUT_银行间交易_利率互换成交确认服务
            {
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                MarketNo = 5,
                EntrustDirection = args.EntrustDirection,
                OperatorNo = args.TradeOperator,
                Remark = args.TradeRemark,
                TradeRivalNo = args.RivalNo,
                TotalFee = args.TotalFee,
                IrsLimitTime = args.IrsLimitTime,
                NotionalPrincipalBalance = args.NoPrincipalBalance * 10000,
                NextCalDate = args.NextCalDate,
                IrsFirstBeginDate = args.IrsFirstBeginDate,
                ExpireDate = args.ExpireDate,
                OwnerRate = args.OwnerRate,
                OwnerRateType = args.OwnerRateType,
                IrsOwnerPayPeriod = args.IrsOwnerPayPeriod,
                OwnerCalcDaysType = args.OwnerCalcDaysType,
                OwnerCalcMethod = args.OwnerCalcMethod,
                OwnerDaytype = args.OwnerDayType,
                OwnerFirstPayDate = args.OwnerFirstPayDate,
                OwnerFirstRateDate = args.OwnerFirstRateDate,
                IrsOwnerRatePeriod = args.IrsOwnerRatePeriod,
                OwnerPayDateType = args.OwnerPayDateType,
                RivalRate = args.RivalRate,
                RivalRateType = args.RivalRateType,
                IrsRivalPayPeriod = args.IrsRivalPayPeriod,
                RivalCalcDaysType = args.RivalCalcDaysType,
                RivalCalcMethod = args.RivalCalcMethod,
                RivalDaytype = args.RivalDayType,
                RivalFirstPayDate = args.RivalFirstPayDate,
                RivalFirstRateDate = args.RivalFirstRateDate,
                IrsRivalRatePeriod = args.IrsRivalRatePeriod,
                RivalPayDateType = args.RivalPayDateType,
                //确认回传InsId
                InsId = args.InsId,
                InsStockId = 1,
                //确认回传外部成交编号
                DealNo = args.OutDealNo
            };
            // As in InsOrder, assigned only on the success path, since the catch always throws.
            LSOUTPUT_银行间交易_利率互换成交确认服务 result;
            try
            {
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_利率互换成交确认服务.Call(input, GContext.Get<IAppSession>().CompanyId);
                // An empty JyOinterbankDealconfirmOutparam list counts as failure even with
                // ErrorNo 0; ErrorNo is tested only after that.
                if (result == null || result.JyOinterbankDealconfirmOutparam.Count == 0)
                {
                    throw new OException(Properties.Resources.IrsDealConfirmError, Properties.Resources.NullReturn, true);
                }
                else if (result.ErrorNo != 0)
                {
                    // A nonzero top-level ErrorNo fails the whole confirmation, using the
                    // service's ErrorInfo as the message detail.
                    throw new OException(Properties.Resources.IrsDealConfirmError, result.ErrorInfo, true);
                }
            }
            catch (Exception ex)
            {
                // Every exception in the call and checks surfaces as IrsDealConfirmError with the
                // original inside.
                throw new OException(Properties.Resources.IrsDealConfirmError, ex, true);
            }
            // Mapping is outside the try, so its exceptions are not wrapped as
            // IrsDealConfirmError.
            return GetRateExchangeConfirmOut(result);
        }

        /// <summary>
        /// Projects the confirm reply: each confirm row becomes a BankConfirmOut whose ConfirmNo is
        /// the row's RealdealSerialNo, and each risk-detail row becomes a BankRiskOut using the
        /// same field copy as GetIrsOrderDetailOut.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private BankConfirmDetailOut GetRateExchangeConfirmOut(LSOUTPUT_银行间交易_利率互换成交确认服务 result)
        {
            return new BankConfirmDetailOut
            {
                LstConfirmOut =
                    result.JyOinterbankDealconfirmOutparam.Select(x => new BankConfirmOut
                    {
                        ErrorInfo = x.ErrorInfo,
                        ErrorNo = x.ErrorNo,
                        ErrorPathInfo = x.ErrorPathinfo,
                        ConfirmNo = x.RealdealSerialNo,
                        RiskWarningFlag = x.RiskWarningFlag
                    }).ToList(),
                LstRiskOut =

                    result.JyOinterbankRiskdetailOutparam.Select(y => new BankRiskOut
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
        }

        /// <summary>
        /// 转换成交结构
        /// </summary>
        /// <param name="param"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RateExchangeConfirmResult ConvertIrsConfirmOut(BankConfirmOut param, RateExchangeOrderIn args)
        {
            // Combines one BankConfirmOut with the request: ConfirmNo, ErrorNo and ErrorInfo come
            // from the row, and InsId, direction, priority, StockCode (as ReportCode) and the
            // fund, asset and combi ids come from args.
            RateExchangeConfirmResult result = new RateExchangeConfirmResult();
            result.ErrorInfo = param.ErrorInfo;
            result.InsId = args.InsId;
            result.ErrorNo = param.ErrorNo;
            result.EntrustDirection = args.EntrustDirection;
            result.InsPriority = args.InsPriority;
            result.ConfirmNo = param.ConfirmNo;
            result.ReportCode = args.StockCode;
            result.AssetID = args.AssetId;
            result.FundID = args.FundId;
            result.CombiID = args.CombiId;
            return result;
        }

        /// <summary>
        /// 利率互换冲销提交
        /// </summary>
        /// <param name="confirmNoList"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<IrsReverseOperateResultForm> ReverseSubimit(List<int> confirmNoList)
        {
            // Sends a single request carrying all serial numbers, in list order; an empty list
            // still produces a call with no rows, and duplicates are sent as given.
            LSINPUT_银行间交易_利率互换冲销提交 input = new LSINPUT_银行间交易_利率互换冲销提交();
            foreach (int id in confirmNoList)
            {
                // A new param object per id; reusing one instance would add the same reference
                // several times and leave every row holding the last id.
                jy_ointerbank_dealconfirmbacktrack_inparam param = new jy_ointerbank_dealconfirmbacktrack_inparam();
                param.RealdealSerialNo = id;
                input.JyOinterbankDealconfirmbacktrackInparam.Add(param);
            }
            LSOUTPUT_银行间交易_利率互换冲销提交 result = null;
            try
            {
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_利率互换冲销提交.Call(input, GContext.Get<IAppSession>().CompanyId);
                // A reply without JyOinterbankContrasubmitOut rows is a failure; the top-level
                // ErrorNo is checked only after that.
                if (result == null || result.JyOinterbankContrasubmitOut.Count == 0)
                {
                    throw new OException(Properties.Resources.ContraSubmitError, Properties.Resources.NullReturn, true);
                }
                else if (result.ErrorNo != 0)
                {
                    throw new OException(Properties.Resources.ContraSubmitError, result.ErrorInfo, true);
                }
                // Mapping runs inside the try here, so a failing cache lookup in
                // ConvertReverseResultOut is reported as ContraSubmitError.
                return ConvertReverseResultOut(result.JyOinterbankContrasubmitOut);
            }
            catch (Exception ex)
            {
                // Wraps the null, error-code and mapping failures alike under ContraSubmitError.
                throw new OException(Properties.Resources.ContraSubmitError, ex, true);
            }
        }
        /// <summary>
        /// 利率互换冲销确认
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<IrsReverseOperateResultForm> ReverseExecute(List<IrsReverseInParam> args)
        {
            // Builds one request row per IrsReverseInParam, in input order, and sends them in a
            // single call.
            LSINPUT_银行间交易_利率互换冲销执行确认 input = new LSINPUT_银行间交易_利率互换冲销执行确认();
            foreach (IrsReverseInParam a in args)
            {
                // Each row scales the principal by 10000 (2 becomes 20000), sends ContraContactNo
                // as CompactId and DealNo as the serial number, and sets SettleDate from the
                // session business date via GetBizDate(5), read once per row.
                jy_ointerbank_contraexcute_in dealInfo = new jy_ointerbank_contraexcute_in
                {
                    IrsContrabalance = a.NotionalPrincipalBalance * 10000,
                    CompactId = a.ContraContactNo,
                    SettleDate = GContext.Get<IAppSession>().BizDate.GetBizDate(5),
                    IrsContraRivalid = a.IrsContraRivalId,
                    RealdealSerialNo = a.DealNo
                };
                input.JyOinterbankContraexcuteIn.Add(dealInfo);
            }
            LSOUTPUT_银行间交易_利率互换冲销执行确认 result = null;
            try
            {
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_利率互换冲销执行确认.Call(input, GContext.Get<IAppSession>().CompanyId);
                // Only a null or empty reply is rejected; the top-level ErrorNo is not tested, so
                // the caller learns each row's outcome from its ErrorNo and ErrorInfo.
                if (result == null || result.JyOinterbankContrasubmitOut.Count == 0)
                {
                    throw new OException(Properties.Resources.ContraExecuteError, Properties.Resources.NullReturn, true);
                }
                // Also inside the try, so cache lookup failures become ContraExecuteError.
                return ConvertReverseResultOut(result.JyOinterbankContrasubmitOut);
            }
            catch (Exception ex)
            {
                throw new OException(Properties.Resources.ContraExecuteError, ex, true);
            }
        }
        /// <summary>
        /// 利率互换冲销回溯
        /// </summary>
        /// <param name="confirmNoList"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<IrsReverseOperateResultForm> ReverseRollBack(List<int> confirmNoList)
        {
            // Uses the same dealconfirmbacktrack row type as ReverseSubimit, one row per serial
            // number in list order.
            LSINPUT_银行间交易_利率互换冲销回溯 input = new LSINPUT_银行间交易_利率互换冲销回溯();
            foreach (int id in confirmNoList)
            {
                jy_ointerbank_dealconfirmbacktrack_inparam confirmNo = new jy_ointerbank_dealconfirmbacktrack_inparam();
                confirmNo.RealdealSerialNo = id;
                input.JyOinterbankDealconfirmbacktrackInparam.Add(confirmNo);
            }
            LSOUTPUT_银行间交易_利率互换冲销回溯 result = null;
            try
            {
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_利率互换冲销回溯.Call(input, GContext.Get<IAppSession>().CompanyId);
                // Like ReverseExecute, any non-empty reply is accepted without checking its
                // top-level ErrorNo.
                if (result == null || result.JyOinterbankContrasubmitOut.Count == 0)
                {
                    throw new OException(Properties.Resources.ContraRollBackError, Properties.Resources.NullReturn, true);
                }
                // Converted inside the try, so mapping failures are reported as
                // ContraRollBackError.
                return ConvertReverseResultOut(result.JyOinterbankContrasubmitOut);
            }
            catch (Exception ex)
            {
                throw new OException(Properties.Resources.ContraRollBackError, ex, true);
            }
        }

        /// <summary>
        /// 转换利率互换冲销结果
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<IrsReverseOperateResultForm> ConvertReverseResultOut(List<jy_ointerbank_contrasubmit_out> result)
        {
            // One result per reply row in reply order, so the output length follows the service's
            // reply, not the request list.
            List<IrsReverseOperateResultForm> lst = new List<IrsReverseOperateResultForm>();
            foreach (jy_ointerbank_contrasubmit_out r in result)
            {
                // Fund, asset and combi ids come from the client cache, keyed by the row's
                // RealdealSerialNo; the lookup result is dereferenced directly, so each returned
                // serial number must be present in that cache.
                IOntheWayRateExchangeCache dealInfo = GContext.Get<IClientCacheReader>().OntheWayRateExchange.GetPK(r.RealdealSerialNo, false);
                // The cache's CombiId is stored in the form's ComboId property.
                IrsReverseOperateResultForm detail = new IrsReverseOperateResultForm
                {
                    ErrorInfo = r.ErrorInfo,
                    ErrorNo = r.ErrorNo,
                    DealNo = r.RealdealSerialNo,
                    AssetId = dealInfo.AssetId,
                    FundId = dealInfo.FundId,
                    ComboId = dealInfo.CombiId
                };
                lst.Add(detail);
            }
            return lst;
        }

        /// <summary>
        /// 利率互换兑息
        /// </summary>
        /// <param name="confirmNoList"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<IrsRateResult> IrsRate(List<int> confirmNoList)
        {
            // Unlike the batch calls above, sends one request per serial number and appends each
            // id's converted rows to results in list order.
            List<IrsRateResult> results = new List<IrsRateResult>();
            foreach (int id in confirmNoList)
            {
                LSOUTPUT_银行间交易_利率互换兑息服务 result = null;
                LSINPUT_银行间交易_利率互换兑息服务 input = new LSINPUT_银行间交易_利率互换兑息服务
                {
                    RealdealSerialNo = id
                };
                // The try wraps each iteration, so a failure on any id throws out of the loop and
                // rows already gathered for earlier ids are not returned.
                try
                {
                    result = GContext.Get<LSControllerFIX>().LS_银行间交易_利率互换兑息服务.Call(input, GContext.Get<IAppSession>().CompanyId);
                    // A null reply or one without rows is rejected before the error code is looked
                    // at.
                    if (result == null || result.JyOinterbankExchangeranteOut.Count == 0)
                    {
                        throw new OException(Properties.Resources.IrsRateConfirmError, Properties.Resources.NullReturn, true);
                    }
                    else if (result.ErrorNo != 0 && result.JyOinterbankExchangeranteOut.Count == 0)
                    {
                        result.JyOinterbankExchangeranteOut.AddRange(new List<jy_ointerbank_exchangerante_out>
                        {
                            new jy_ointerbank_exchangerante_out
                            {
                                ErrorNo = result.ErrorNo,
                                ErrorInfo = result.ErrorInfo,
                                RateexchangeType = '1'
                            },
                            new jy_ointerbank_exchangerante_out
                            {
                                ErrorNo = result.ErrorNo,
                                ErrorInfo = result.ErrorInfo,
                                RateexchangeType = '2'
                            }
                        });
                    }
                    // Every row returned for this id is tagged with the same id as ConfirmNo.
                    List<IrsRateResult> items = ConvertRateResultOut(id, result.JyOinterbankExchangeranteOut);
                    results.AddRange(items);
                }
                catch (Exception ex)
                {
                    // Wraps any failure for this id, including the null or empty reply, as
                    // IrsRateConfirmError.
                    throw new OException(Properties.Resources.IrsRateConfirmError, ex, true);
                }
            }
            return results;
        }
        /// <summary>
        /// 利率互换兑息回溯
        /// </summary>
        /// <param name="confirmNoList"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<IrsRateResult> IrsRateRollBack(List<int> confirmNoList)
        {
            // Same per-id loop as IrsRate, but only a null reply is rejected outright; an empty
            // row list is handled below.
            List<IrsRateResult> results = new List<IrsRateResult>();
            foreach (int id in confirmNoList)
            {
                LSOUTPUT_银行间交易_利率互换兑息回溯 result = null;
                LSINPUT_银行间交易_利率互换兑息回溯 input = new LSINPUT_银行间交易_利率互换兑息回溯
                {
                    RealdealSerialNo = id
                };
                try
                {
                    result = GContext.Get<LSControllerFIX>().LS_银行间交易_利率互换兑息回溯.Call(input, GContext.Get<IAppSession>().CompanyId);
                    if (result == null)
                    {
                        throw new OException(Properties.Resources.IrsRateRollBackError, Properties.Resources.NullReturn, true);
                    }
                    else if (result.ErrorNo != 0 && result.JyOinterbankExchangeranteOut.Count == 0)
                    {
                        // When the service reports a nonzero ErrorNo and returns no rows, two
                        // placeholder rows with RateexchangeType '1' and '2' are added, each
                        // carrying the top-level ErrorNo and ErrorInfo, so the caller still gets
                        // an error entry per type for this id. With ErrorNo 0 and no rows nothing
                        // is added, and the id contributes no results.
                        result.JyOinterbankExchangeranteOut.AddRange(new List<jy_ointerbank_exchangerante_out>
                        {
                            new jy_ointerbank_exchangerante_out
                            {
                                ErrorNo = result.ErrorNo,
                                ErrorInfo = result.ErrorInfo,
                                RateexchangeType = '1'
                            },
                            new jy_ointerbank_exchangerante_out
                            {
                                ErrorNo = result.ErrorNo,
                                ErrorInfo = result.ErrorInfo,
                                RateexchangeType = '2'
                            }
                        });
                    }
                    // Converts either the service's rows or the two placeholders, tagging each
                    // with the id as ConfirmNo.
                    List<IrsRateResult> items = ConvertRateResultOut(id, result.JyOinterbankExchangeranteOut);
                    results.AddRange(items);
                }
                catch (Exception ex)
                {
                    // A failure for any id, including a later one, discards all earlier results
                    // and surfaces as IrsRateRollBackError.
                    throw new OException(Properties.Resources.IrsRateRollBackError, ex, true);
                }
            }
            return results;
        }

        /// <summary>
        /// Turns the reply rows for one serial number into IrsRateResult items, copying error
        /// fields, RateexchangeType and OccurBalance, and filling fund, asset and combi ids from
        /// the client cache.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<IrsRateResult> ConvertRateResultOut(int dealNo, List<jy_ointerbank_exchangerante_out> result)
        {
            List<IrsRateResult> results = new List<IrsRateResult>();
            foreach (jy_ointerbank_exchangerante_out r in result)
            {
                // The cache key is dealNo rather than a field of the row, so every row repeats the
                // same lookup, and the result is dereferenced without a null test.
                IOntheWayRateExchangeCache info = GContext.Get<IClientCacheReader>().OntheWayRateExchange.GetPK(dealNo, false);
                IrsRateResult item = new IrsRateResult
                {
                    ErrorNo = r.ErrorNo,
                    ErrorInfo = r.ErrorInfo,
                    RateExchangeType = r.RateexchangeType,
                    OccurBalance = r.OccurBalance,
                    ConfirmNo = dealNo,
                    FundId = info.FundId,
                    AssetId = info.AssetId,
                    CombiId = info.CombiId
                };
                // Output order matches the reply rows, so placeholder type '1' precedes type '2'.
                results.Add(item);
            }
            return results;
        }

        /// <summary>
        /// 利率互换未来现金流重算
        /// </summary>
        /// <param name="confirmNoList"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<IrsCashFlowReCalcResultForm> IrsCashFlowReCalc(List<int> confirmNoList)
        {
            // Unlike the other batch calls, the request is filled inside the try, so an exception
            // while reading the business date or adding rows is also reported as
            // IrsCashFlowReCalcError.
            LSINPUT_银行间交易_利率互换未来现金流重新计算 input = new LSINPUT_银行间交易_利率互换未来现金流重新计算();
            LSOUTPUT_银行间交易_利率互换未来现金流重新计算 result = null;
            try
            {
                // Business date comes from the session via GetBizDate(5), the same call
                // ReverseExecute uses for SettleDate.
                input.BusinessDate = GContext.Get<IAppSession>().BizDate.GetBizDate(5);
                foreach (int id in confirmNoList)
                {
                    // A new row per id, in list order, reusing the dealconfirmbacktrack row type
                    // with only the serial number set.
                    jy_ointerbank_dealconfirmbacktrack_inparam p = new jy_ointerbank_dealconfirmbacktrack_inparam();
                    p.RealdealSerialNo = id;
                    input.JyOinterbankFuturecashflowIn.Add(p);
                }
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_利率互换未来现金流重新计算.Call(input, GContext.Get<IAppSession>().CompanyId);
                // Only a null reply or a nonzero ErrorNo fails; an empty
                // JyOinterbankContrasubmitOut list is accepted and yields an empty result.
                if (result == null)
                {
                    throw new OException(Properties.Resources.IrsCashFlowReCalcError, Properties.Resources.NullReturn, true);
                }
                else if (result.ErrorNo != 0)
                {
                    throw new OException(Properties.Resources.IrsCashFlowReCalcError, result.ErrorInfo, true);
                }
                // The reply reuses the contrasubmit row type, so the mapping mirrors
                // ConvertReverseResultOut.
                return ConvertCashFlowReCalcResultOut(result.JyOinterbankContrasubmitOut);
            }
            catch (Exception ex)
            {
                throw new OException(Properties.Resources.IrsCashFlowReCalcError, ex, true);
            }
        }

        /// <summary>
        /// Builds IrsCashFlowReCalcResultForm items from reply rows in order, with error fields and
        /// serial number from each row and fund, asset and combi ids from the client cache keyed by
        /// that serial number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<IrsCashFlowReCalcResultForm> ConvertCashFlowReCalcResultOut(List<jy_ointerbank_contrasubmit_out> result)
        {
            List<IrsCashFlowReCalcResultForm> lst = new List<IrsCashFlowReCalcResultForm>();
            foreach (jy_ointerbank_contrasubmit_out r in result)
            {
                // Dereferenced directly, so each returned serial number needs an entry in the
                // OntheWayRateExchange cache.
                IOntheWayRateExchangeCache dealInfo = GContext.Get<IClientCacheReader>().OntheWayRateExchange.GetPK(r.RealdealSerialNo, false);
                IrsCashFlowReCalcResultForm detail = new IrsCashFlowReCalcResultForm
                {
                    DealNo = r.RealdealSerialNo,
                    ErrorNo = r.ErrorNo,
                    ErrorInfo = r.ErrorInfo,
                    FundId = dealInfo.FundId,
                    AssetId = dealInfo.AssetId,
                    ComboId = dealInfo.CombiId
                };
                lst.Add(detail);
            }
            return lst;
        }
    }
}
