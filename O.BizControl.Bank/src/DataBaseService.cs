/*
 * Wraps the interbank bond and repo back-end services for a WinForms client. Each method copies
 * caller models into an LSINPUT request and calls the matching service through a controller
 * resolved from GContext. It then returns a value or client model, shows a message and returns
 * null, or throws OException. Order placement hands risk warnings to an IsImplement callback as
 * RuleInfo lists and, once they are approved, resubmits the same request with the warning flag set
 * to '0'. Deal confirmations consult the callback but are sent once. The class holds no fields;
 * session ids and caches come from GContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.FixBizCommon;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.BizControl.Bank
{
    /// <summary>
    ///  银行间数据库操作
    /// </summary>
    public class DataBaseService
    {
        /// <summary>
        /// 风控提示确认回调
        /// </summary>
        /// <param name="ruleList">风控规则列表</param>
        /// <returns>是否继续</returns>
        public delegate bool IsImplement(List<RuleInfo> ruleList);

        #region 银行间指令已读状态更新
        /// <summary>
        /// 银行间指令已读状态更新
        /// </summary>
        /// <param name="insIdList">指令ID列表</param>
        /// <param name="setOld">标记指令为已读</param>
        /// <returns>0成功</returns>
        public int UpdateInsNewFlags(List<int> insIdList, bool setOld)
        {
            // Instruction read-state update. It returns the ErrorNo of the first reply row, so 0
            // means success.
            LSINPUT_银行间指令_银行间指令已读状态更新 args = new LSINPUT_银行间指令_银行间指令已读状态更新();
            // An empty or null list returns 0 without calling the service, the same result a
            // successful update gives.
            if (insIdList == null || insIdList.Count <= 0)
            {
                return 0;
            }

            // Each id becomes one flag row, in list order, so a duplicate id is sent as a separate
            // row. All rows share one NewinsFlag value because setOld applies to the whole batch;
            // there is no way to mark some ids read and others new in a single call.
            foreach (int insId in insIdList)
            {
                args.InsnewflagList.Add(new zl_oinsnewflag
                {
                    InsId = insId,
                    // '1' marks new and '0' read, as BankInsEntity.IsNewIns reads the flag.
                    NewinsFlag = setOld ? '0' : '1'
                });
            }

            // result is assigned only inside the try, so the return below is reached only when the
            // call produced a reply whose first row could be read.
            int result;
            try
            {
                // The FIX controller is called without a company id. Only the first reply row's
                // ErrorNo is returned, so with several ids the error numbers of later rows do not
                // reach the caller.
                result = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间指令已读状态更新.Call(args)[0].ErrorNo;
            }
            catch (Exception e)
            {
                // Any failure, including an empty reply where [0] throws, surfaces as
                // InsStatusUpdateError.
                throw new OException(Resources.InsStatusUpdateError, e);
            }

            return result;
        } 
        #endregion

        #region 银行间公共-场外实可卖数量查询
        /// <summary>
        ///  场外实可卖数量查询
        /// </summary>
        /// <param name="fundId">基金ID</param>
        /// <param name="assetId">资产ID</param>
        /// <param name="combiId">组合ID</param>
        /// <param name="marketNo">市场代码</param>
        /// <param name="reportCode">证券代码</param>
        /// <returns>银行间场外可卖数量查询</returns>
        public zl_oinsbankoutavailable_out GetInsAvailableAmount(int fundId, int assetId, int combiId, int marketNo, string reportCode)
        {
            // The request object wraps a list, and exactly one input row is added to it below, so
            // one query is made per call. The five parameters pass into that row unchanged.
            LSINPUT_银行间公共_银行间场外可卖数量查询 inArgs = new LSINPUT_银行间公共_银行间场外可卖数量查询();
            zl_oinsbankoutavailable_in args = new zl_oinsbankoutavailable_in
            {
                CombiId = combiId,
                AssetId = assetId,
                FundId = fundId,
                MarketNo = marketNo,
                ReportCode = reportCode
            };

            inArgs.InsbankoutavailableInList.Add(args);
            LSOUTPUT_银行间公共_银行间场外可卖数量查询 result;
            try
            {
                // Called through the FIX controller with no company id argument, unlike the
                // base-information calls further down, which pass the session CompanyId as a
                // second argument.
                result = GContext.Get<LSControllerFIX>().LS_银行间公共_银行间场外可卖数量查询.Call(inArgs);
                // A null or empty reply and any exception both show a message and return null
                // instead of throwing, so callers must check for null.
                if (result == null || result.InsbankoutavailableOutList == null || result.InsbankoutavailableOutList.Count <= 0)
                {
                    // The title names the failed query and the null-return resource is the detail.
                    // The catch below uses the same title, so the user sees one heading for an
                    // empty reply and for a thrown error alike.
                    OException ex = new OException(Resources.GetInsCanTradeAmountError, Resources.NullReturn);
                    OMsgBoxUtility.ShowException(null, ex, true);
                    return null;
                }
                // Only the first reply row is used, since exactly one input row is sent.
                return result.InsbankoutavailableOutList[0];
            }
            catch (Exception e)
            {
                // Exceptions from the controller lookup or from the call itself land here. The
                // original exception becomes the inner cause of the shown OException and is not
                // rethrown, so the caller only sees the null.
                OException ex = new OException(Resources.GetInsCanTradeAmountError, e);
                OMsgBoxUtility.ShowException(null, ex, true);
                return null;
            }
        }


        #endregion

        #region 银行间公共--市场数量可用查询
        /// <summary>
        /// 市场数量可用查询
        /// </summary>
        /// <param name="fundId">基金ID</param>
        /// <param name="assetId">资产ID</param>
        /// <param name="combiId">组合ID</param>
        /// <param name="marketNo">市场代码</param>
        /// <param name="reportCode">证券代码</param>
        /// <param name="entrustDirection">委托方向</param>
        /// <returns>市场数量可用查询</returns>
        public jy_ointerbankqry_avaiableamount_outparam GetTradeAvailableAmount(int fundId, int assetId, int combiId, int marketNo, string reportCode, int entrustDirection)
        {
            LSINPUT_银行间公共_银行间数量可用查询 inArgs = new LSINPUT_银行间公共_银行间数量可用查询();
            // InvestType and MarketNo are filled from the interbank enum members, while CombiId,
            // AssetId, FundId and ReportCode come from the parameters. The request again holds a
            // single row.
            jy_ointerbankqry_avaiableamount_inparam args = new jy_ointerbankqry_avaiableamount_inparam
            {
                CombiId = combiId,
                AssetId = assetId,
                FundId = fundId,
                ReportCode = reportCode,
                InvestType = (char)FixCommon.InvestType.银行间,
                MarketNo = (int)BondMarket.银行间市场
            };

            inArgs.JyOinterbankqryAvaiableamountInparam.Add(args);
            LSOUTPUT_银行间公共_银行间数量可用查询 result;
            try
            {
                // Three outcomes end in a message and null: no reply or no rows, a reply carrying
                // a non-zero call-level ErrorNo, and any exception. Only the first row of a clean
                // reply is returned.
                result = GContext.Get<LSControllerFIX>().LS_银行间公共_银行间数量可用查询.Call(inArgs);
                if (result == null || result.JyOinterbankqryAvaiableamountOutparam == null || result.JyOinterbankqryAvaiableamountOutparam.Count <= 0)
                {
                    OException ex = new OException(Resources.GetCanTradeAmountError, Resources.NullReturn);
                    OMsgBoxUtility.ShowException(null, ex, true);
                    return null;
                }
                // A non-zero ErrorNo is checked only after the list is known to be non-empty. Both
                // cases return null after the message.
                if (result.ErrorNo != 0)
                {
                    // ServiceErroInfo is used as a format string, with ErrorNo and ErrorInfo as
                    // its two arguments, so the service's own error number and text reach the
                    // dialog.
                    OException ex = new OException(Resources.GetCanTradeAmountError, string.Format(Resources.ServiceErroInfo, result.ErrorNo, result.ErrorInfo));
                    OMsgBoxUtility.ShowException(null, ex, true);
                    return null;
                }
                // Reached only when the list is non-empty and ErrorNo is 0. A caller therefore
                // gets either this row or null, and never an exception from this method.
                return result.JyOinterbankqryAvaiableamountOutparam[0];
            }
            catch (Exception e)
            {
                OException ex = new OException(Resources.GetCanTradeAmountError, e);
                OMsgBoxUtility.ShowException(null, ex, true);
                return null;
            }
        }
        #endregion

        #region 银行间公共-应计利息获取
        /// <summary>
        /// 应计利息获取
        /// </summary>
        /// <param name="reportCode">证券代码</param>
        /// <param name="marketNo">市场代码</param>
        /// <param name="settleDate">清算速度</param>
        /// <returns>应计利息</returns>
        public double GetAssureInterest(string reportCode, int marketNo, int settleDate)
        {
            // An empty code returns 0 without a service call, so 0 here can mean either no code or
            // zero interest.
            if (String.IsNullOrEmpty(reportCode))
            {
                return 0;
            }

            // LiquidateDate receives settleDate, so the service computes the interest for that
            // clearing value together with the code and the market.
            LSINPUT_基础信息_债券应计利息获取 args = new LSINPUT_基础信息_债券应计利息获取();
            args.LiquidateDate = settleDate;
            args.ReportCode = reportCode;
            args.MarketNo = marketNo;
            LSOUTPUT_基础信息_债券应计利息获取 orderPrice;
            try
            {
                // Base-information services go through LSController and take the session CompanyId
                // as a second argument, whereas the quantity queries above use LSControllerFIX.
                orderPrice = GContext.Get<LSController>().LS_基础信息_债券应计利息获取.Call(args, GContext.Get<IAppSession>().CompanyId);
                // A null reply is thrown inside the try, then wrapped again by the catch, so
                // callers always receive GetInterestError.
                if (orderPrice == null)
                {
                    throw new OException(Resources.GetInterestError, Resources.NullReturn);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.GetInterestError, e);
            }

            // Read after the try block, which completes only when orderPrice is non-null, so no
            // further null check is needed before reading Intr.
            return orderPrice.Intr;
        }
        #endregion

        #region 银行间公共-全价获取
        /// <summary>
        /// 全价获取
        /// </summary>
        /// <param name="reportCode">证券代码</param>
        /// <param name="marketNo">市场代码</param>
        /// <param name="settleDate">清算速度</param>
        /// <param name="yield">收益率</param>
        /// <param name="yieldType">收益率类型</param>
        /// <returns>全价</returns>
        public double CalcFullPrice(string reportCode, int marketNo, int settleDate, double yield, char yieldType)
        {
            // An empty code returns a price of 0 without a service call.
            if (String.IsNullOrEmpty(reportCode))
            {
                return 0;
            }

            // The request carries the yield and its type, so the service can derive the full price
            // from them; settleDate fills LiquidateDate as in GetAssureInterest.
            LSINPUT_基础信息_债券全价获取 args = new LSINPUT_基础信息_债券全价获取();
            args.LiquidateDate = settleDate;
            args.ReportCode = reportCode;
            args.MarketNo = marketNo;
            args.MatureYield = yield;
            args.YieldRateType = yieldType;
            LSOUTPUT_基础信息_债券全价获取 orderPrice;
            try
            {
                // Same controller and company-id pattern as GetAssureInterest. The reply is a
                // single object rather than a list, so there is no row to pick.
                orderPrice = GContext.Get<LSController>().LS_基础信息_债券全价获取.Call(args, GContext.Get<IAppSession>().CompanyId);
                if (orderPrice == null)
                {
                    throw new OException(Resources.GetFullPriceError, Resources.NullReturn);
                }
            }
            catch (Exception e)
            {
                // Unlike GetAssureInterest and GetMsMaturity, this wrap passes true as a third
                // argument to OException, the same form that the order and confirm methods use.
                throw new OException(Resources.GetFullPriceError, e, true);
            }
            // FullPrice is taken from the reply and returned as is; this method does no rounding
            // or unit change.
            return orderPrice.FullPrice;
        }
        #endregion

        #region 银行间公共-收益率获取
        /// <summary>
        ///  收益率获取
        /// </summary>
        /// <param name="reportCode">证券代码</param>
        /// <param name="marketNo">市场代码</param>
        /// <param name="settleDate">清算速度</param>
        /// <param name="fullPrice">净价</param>
        /// <param name="yieldType">收益率类型</param>
        /// <returns>收益率</returns>
        public double CalcYield(string reportCode, int marketNo, int settleDate, double fullPrice, char yieldType)
        {
            // An empty code returns a yield of 0. fullPrice is forwarded as FullPrice.
            if (String.IsNullOrEmpty(reportCode))
            {
                return 0;
            }

            // This mirrors CalcFullPrice. The same fields are sent, except that a price takes the
            // place of the yield, and MatureYield comes back instead of a price.
            LSINPUT_基础信息_债券到期收益率获取 args = new LSINPUT_基础信息_债券到期收益率获取();
            args.LiquidateDate = settleDate;
            args.ReportCode = reportCode;
            args.MarketNo = marketNo;
            args.FullPrice = fullPrice;
            args.YieldRateType = yieldType;
            LSOUTPUT_基础信息_债券到期收益率获取 orderPrice;
            try
            {
                orderPrice = GContext.Get<LSController>().LS_基础信息_债券到期收益率获取.Call(args, GContext.Get<IAppSession>().CompanyId);
                if (orderPrice == null)
                {
                    throw new OException(Resources.GetYieldError, Resources.NullReturn);
                }
            }
            catch (Exception e)
            {
                // Wrapped with the three-argument OException form, like CalcFullPrice, and unlike
                // the interest and duration lookups.
                throw new OException(Resources.GetYieldError, e, true);
            }
            // MatureYield is returned as reported. yieldType travels as YieldRateType, the same
            // field that CalcFullPrice fills.
            return orderPrice.MatureYield;
        }
        #endregion

        #region 银行间公共-麦氏久期获取
        /// <summary>
        /// 麦氏久期获取
        /// </summary>
        /// <param name="reportCode">证券代码</param>
        /// <param name="marketNo">市场代码</param>
        /// <returns>麦氏久期</returns>
        public double GetMsMaturity(string reportCode, int marketNo)
        {
            // An empty code returns a duration of 0 without a service call.
            if (String.IsNullOrEmpty(reportCode))
            {
                return 0;
            }

            // Only the code and market are sent, with no date or price, so apart from the session
            // company the result depends on these two values alone.
            LSINPUT_基础信息_麦氏久期获取 args = new LSINPUT_基础信息_麦氏久期获取();
            args.ReportCode = reportCode;
            args.MarketNo = marketNo;
            LSOUTPUT_基础信息_麦氏久期获取 orderPrice;
            try
            {
                // Uses LSController with the session CompanyId, like the other base-information
                // lookups.
                orderPrice = GContext.Get<LSController>().LS_基础信息_麦氏久期获取.Call(args, GContext.Get<IAppSession>().CompanyId);
                if (orderPrice == null)
                {
                    throw new OException(Resources.GetMaxwellDurationError, Resources.NullReturn);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.GetMaxwellDurationError, e);
            }

            // MsMaturity is returned as reported. The null check in the try ensures orderPrice is
            // set here.
            return orderPrice.MsMaturity;
        }
        #endregion

        #region 银行间--计算费用
        /// <summary>
        /// 银行间--计算费用
        /// </summary>
        /// <param name="args">统一银行间费用类</param>
        /// <returns>费用金额</returns>
        public LSOUTPUT_银行间公共_银行间费用计算 GetBankFee(zl_obankfee args)
        {
            // The collection initializer adds args as the only row of BankfeeIn, so one fee
            // calculation is requested per call.
            LSINPUT_银行间公共_银行间费用计算 inArgs = new LSINPUT_银行间公共_银行间费用计算
            {
                BankfeeIn = { args }
            };
            List<LSOUTPUT_银行间公共_银行间费用计算> result;
            try
            {
                // This FIX call returns a list of outputs rather than one object, which is why the
                // count is checked. The session CompanyId is passed, as with the base-information
                // calls.
                result = GContext.Get<LSControllerFIX>().LS_银行间公共_银行间费用计算.Call(inArgs, GContext.Get<IAppSession>().CompanyId);
                // An empty list is treated the same as a null reply. Only the first row is
                // returned.
                if (result == null || result.Count < 1)
                {
                    throw new OException(Resources.GetBankFeeError, Resources.NullReturn);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.GetBankFeeError, e);
            }

            // Only the first element is returned; any further elements in the reply are not read.
            return result[0];
        }
        #endregion

        #region 银行间公共-交易日查询
        /// <summary>
        /// 交易日查询
        /// </summary>
        /// <param name="marketNo">市场编号</param>
        /// <param name="currentDate">当前交易日</param>
        /// <param name="n">几天后</param>
        /// <returns>交易日</returns>
        public int GetNextTradeDate(int marketNo, int currentDate, int n)
        {
            // This asks for the next N trading days from currentDate, in contrast to the first
            // trading day on or after N days in GetNextNTradeDate below.
            LSINPUT_系统类_下N个交易日获取 args = new LSINPUT_系统类_下N个交易日获取
            {
                MarketNo = marketNo,
                BusinessDate = currentDate,
                DayCount = n
            };
            // rs is declared outside the try, so its TradeDate can be read once the exception
            // handling is past.
            LSOUTPUT_系统类_下N个交易日获取 rs;
            try
            {
                // Goes through LSController with the session CompanyId. A null reply is thrown
                // inside the try and wrapped again by the catch.
                rs = GContext.Get<LSController>().LS_系统类_下N个交易日获取.Call(args, GContext.Get<IAppSession>().CompanyId);
                if (rs == null)
                {
                    throw new OException(Resources.GetTradeDayError, Resources.NullReturn);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.GetTradeDayError, e);
            }

            // TradeDate is returned as an int, the same type that currentDate is passed in, so a
            // result can be fed back as the next currentDate.
            return rs.TradeDate;
        }
        #endregion

        #region  N天后首个交易日获取
        /// <summary>
        /// N天后首个交易日获取
        /// </summary>
        /// <param name="marketNo">市场编号</param>
        /// <param name="currentDate">当前交易日</param>
        /// <param name="n">几天后</param>
        /// <returns>交易日</returns>
        public int GetNextNTradeDate(int marketNo, int currentDate, int n)
        {
            // Same request shape as GetNextTradeDate (market, business date, day count); only the
            // service that is called differs.
            LSINPUT_系统类_N天后首个交易日获取 args = new LSINPUT_系统类_N天后首个交易日获取
            {
                MarketNo = marketNo,
                BusinessDate = currentDate,
                DayCount = n
            };
            LSOUTPUT_系统类_N天后首个交易日获取 rs;
            try
            {
                rs = GContext.Get<LSController>().LS_系统类_N天后首个交易日获取.Call(args, GContext.Get<IAppSession>().CompanyId);
                if (rs == null)
                {
                    throw new OException(Resources.GetTradeDayError, Resources.NullReturn);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.GetTradeDayError, e);
            }

            // Errors here use the same GetTradeDayError title as GetNextTradeDate, so the message
            // alone does not show which of the two date lookups failed.
            return rs.TradeDate;
        }
        #endregion

        #region 最近起息日获取
        /// <summary>
        /// 最近起息日获取
        /// </summary>
        /// <param name="bondCode">债券代码</param>
        /// <returns>最近起息日</returns>
        public LSOUTPUT_基础信息_债券付息周期表最近起息日获取 GetLatestIntDate(string bondCode)
        {
            // MarketNo is fixed to the interbank market, so only the bond code varies between
            // calls.
            LSINPUT_基础信息_债券付息周期表最近起息日获取 inArgs = new LSINPUT_基础信息_债券付息周期表最近起息日获取
            {
                ReportCode = bondCode,
                MarketNo = (int)BondMarket.银行间市场
            };
            // Initialised to null so that the exception path falls through to the return and
            // yields null.
            LSOUTPUT_基础信息_债券付息周期表最近起息日获取 result = null;
            try
            {
                result = GContext.Get<LSController>().LS_基础信息_债券付息周期表最近起息日获取.Call(inArgs, GContext.Get<IAppSession>().CompanyId);
                // A null reply or an exception shows a non-blocking message and returns null, so
                // callers must check for null.
                if (result == null)
                {
                    OException ex = new OException(Resources.GetLastValueDate, Resources.NullReturn);
                    OMsgBoxUtility.ShowException(null, ex, false);
                }
            }
            catch (Exception e)
            {
                OException ex = new OException(Resources.GetLastValueDate, e);
                OMsgBoxUtility.ShowException(null, ex, false);
            }

            // Returns the reply, or null after either failure message; no field of the reply is
            // checked here.
            return result;
        }
        #endregion

        #region  新增交易对手联系人
        /// <summary>
        /// 新增交易对手联系人
        /// </summary>
        /// <param name="args">联系人信息参数</param>
        public void AddRivalTrader(LinkInfoRecord args)
        {
            // The company id always comes from the session, not from args.
            LSINPUT_基础信息_交易对手联系人新增 inArgs = new LSINPUT_基础信息_交易对手联系人新增
            {
                PhoneNo = args.Phone,
                CompanyId = GContext.Get<IAppSession>().CompanyId,
                Address = args.Address,
                Email = args.Email,
                FaxNo = args.FaxNo,
                Linkman = args.LinkManName,
                RivalCode = args.RivalCode
            };

            //调用接口
            try
            {
                // The reply is not read. Success means only that Call returned without throwing.
                GContext.Get<LSController>().LS_基础信息_交易对手联系人新增.Call(inArgs);
            }
            catch (Exception e)
            {
                throw new OException(Resources.InsertLinkManError, e);
            }
        }
        #endregion

        #region 交易对手联系人修改
        /// <summary>
        /// 交易对手联系人修改
        /// </summary>
        /// <param name="args">联系人结构体</param>
        public void ModifyRivalTrader(LinkInfoRecord args)
        {
            // Same field mapping as AddRivalTrader, plus ContactId, which names the contact record
            // being changed.
            LSINPUT_基础信息_交易对手联系人修改 inArgs = new LSINPUT_基础信息_交易对手联系人修改
            {
                PhoneNo = args.Phone,
                CompanyId = GContext.Get<IAppSession>().CompanyId,
                Address = args.Address,
                Email = args.Email,
                FaxNo = args.FaxNo,
                Linkman = args.LinkManName,
                RivalCode = args.RivalCode,
                ContactId = args.ContactId
            };

            //调用接口
            try
            {
                // As with the add, nothing from the reply is checked; a failure shows up only as
                // an exception wrapped in ModifyLinkManError.
                GContext.Get<LSController>().LS_基础信息_交易对手联系人修改.Call(inArgs);
            }
            catch (Exception e)
            {
                throw new OException(Resources.ModifyLinkManError, e);
            }
        }
        #endregion

        #region 交易对手联系人删除
        /// <summary>
        /// 交易对手联系人删除
        /// </summary>
        /// <param name="args">联系人结构体</param>
        public void DeleteRivalTrader(RivalTraderEntity args)
        {
            // Deletion is keyed only by ContactId and the session company.
            LSINPUT_基础信息_交易对手联系人删除 inArgs = new LSINPUT_基础信息_交易对手联系人删除
            {
                ContactId = args.ContactId,
                CompanyId = GContext.Get<IAppSession>().CompanyId
            };

            //调用接口
            try
            {
                // Failures of either the controller lookup or the call surface as
                // DeleteLinkManError, with the cause kept inside.
                GContext.Get<LSController>().LS_基础信息_交易对手联系人删除.Call(inArgs);
            }
            catch (Exception e)
            {
                throw new OException(Resources.DeleteLinkManError, e);
            }
        }
        #endregion

        #region 银行间指令下达(买开-8112， 买平-8211, 卖开-8311, 卖平-8411)

        /// <summary>
        /// 银行间指令下达
        /// </summary>
        /// <param name="args">债券买卖数据</param>
        /// <param name="isImplement">回调函数</param>
        /// <returns>银行间指令返回</returns>
        public BankOrderDetailOut InsOrder(BondOrderIn args, IsImplement isImplement)
        {
            // returnResult is replaced after the second call when the warnings are approved, so it
            // holds the last service reply reached or an empty object.
            BankOrderDetailOut returnResult;
            // FaceNumber is scaled by 10000, so 3 becomes 30,000, while SettleBalance goes into
            // InsBalance unscaled. RiskWarningInteractive starts as the caller's RiskWarnFlag, and
            // only the resubmission below overrides it.
            LSINPUT_银行间指令_银行间债券买卖指令下达 inArgs = new LSINPUT_银行间指令_银行间债券买卖指令下达
            {
                InsPriority = args.InsPriority,
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                ReportCode = args.StockCode,
                MarketNo = args.MarketNo,
                InvestType = (char)FixCommon.InvestType.银行间,
                EntrustDirection = args.EntrustDirection,
                FaceBalance = args.FaceNumber * 10000,
                InsBalance = args.SettleBalance,
                InsPrice = args.InsPrice,
                FullPrice = args.FullPrice,
                TradeOperator = args.TradeOperator,
                InsBeginDate = args.InsBeginDate,
                InsEndDate = args.InsEndDate,
                RiskWarningInteractive = args.RiskWarnFlag,
                Remark = args.Remark,
                FirstSettleType = args.FirstSettleType,
                ClearSpeed = args.ClearSpeed,
                MatureYield = args.Yield,
                YieldRateType = args.YieldType,
                TotalFee = args.TotalFee,
                ContactId = args.LinkManNo,
                TradeRivalNo = args.RivalNo
            };


            LSOUTPUT_银行间指令_银行间债券买卖指令下达 StockResult;
            try
            {
                // The FIX controller is called with the session CompanyId, unlike the trial call
                // in BondRiskService, which passes none.
                StockResult = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间债券买卖指令下达.Call(inArgs, GContext.Get<IAppSession>().CompanyId);
                if (StockResult == null)
                {
                    // Thrown inside the try, so the catch wraps it again and the caller sees
                    // InsOrderError around another InsOrderError.
                    throw new OException(Resources.InsOrderError, Resources.NullReturn, true);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.InsOrderError, e, true);
            }

            // The detail is converted before the warning check, so OrderConvertRule sees the risk
            // rows from this first call.
            returnResult = GetBondOrderDetailOut(StockResult);
            //处理是风控提示
            if (StockResult.InsdealdetailOutList.Exists(p => p.RiskWarningFlag == '1'))
            {
                //处理风控信息
                if (isImplement != null)
                {
                    // Rules are built from the first-pass output and the caller's input. StockName
                    // is read from the stock cache for every rule.
                    List<RuleInfo> ruleList = OrderConvertRule(returnResult, args);
                    // A true result from the callback means the user accepts the warnings, and
                    // control falls through to the resubmission. The callback receives one
                    // RuleInfo per risk row of the first reply.
                    if (!isImplement(ruleList))
                    {
                        // Returning an empty result signals that the user declined, and the order
                        // is not resubmitted.
                        return new BankOrderDetailOut();
                    }
                }
                else
                {
                    // With no callback there is no way to confirm the warnings, so the order is
                    // treated as declined.
                    return new BankOrderDetailOut();
                }


                //调用接口
                inArgs.RiskWarningInteractive = '0';
                // The flag was set to '0' on the same request object just before this call, so
                // every other field matches the first submission exactly.
                try
                {
                    // Exceptions and a null reply are handled as in the first call, so a failure
                    // after approval throws and does not return the first-pass result.
                    StockResult = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间债券买卖指令下达.Call(inArgs, GContext.Get<IAppSession>().CompanyId);
                    if (StockResult == null)
                    {
                        throw new OException(Resources.InsOrderError, Resources.NullReturn, true);
                    }
                }
                catch (Exception e)
                {
                    throw new OException(Resources.InsOrderError, e, true);
                }

                // The returned detail is now from the second call only.
                returnResult = GetBondOrderDetailOut(StockResult);
            }

            return returnResult;
        }
        #endregion

        #region 银行间公共--回购指令下达（银行间买质押融资-3F , 银行间浮动买质押融资-3G , 银行间无确定性买质押融资-31, 银行间卖质押融出-3C , 银行间浮动卖质权融出-3E , 银行间无确定性卖质押融出-33）

        /// <summary>
        /// 银行间回购指令下达
        /// </summary>
        /// <param name="args">回购数据</param>
        /// <param name="list">回购押券</param>
        /// <param name="isImplement">回调函数</param>
        /// <returns>银行间指令返回</returns>
        public BankOrderDetailOut RepoInsOrder(RepoOrderParam args, List<RepoPreviewEntity> list, IsImplement isImplement)
        {
            BankOrderDetailOut returnResult;
            // RepoBalance is scaled by 10000 into both FaceBalance and InsBalance, so 50 becomes
            // 500,000 in each. RepoRate travels as InsPrice and RepoDays as HgDays, and
            // ExpireSettleType is sent besides the first settle type.
            LSINPUT_银行间指令_银行间质押式回购指令下达 inArgs = new LSINPUT_银行间指令_银行间质押式回购指令下达
            {
                InsPriority = args.InsPriority,
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                ReportCode = args.ReportCode,
                MarketNo = args.MarketNo,
                InvestType = (char)FixCommon.InvestType.银行间,
                EntrustDirection = args.EntrustDirection,
                FaceBalance = args.RepoBalance * 10000,
                InsBalance = args.RepoBalance * 10000,
                InsPrice = args.RepoRate,
                TradeOperator = args.TradeOperator,
                InsBeginDate = args.InsBeginDate,
                FirstSettleType = args.FirstSettleType,
                ExpireSettleType = args.ExpireSettleType,
                InsEndDate = args.InsEndDate,
                RiskWarningInteractive = args.RiskWarnFlag,
                Remark = args.Remark,
                ClearSpeed = args.ClearSpeed,
                HgDays = args.RepoDays,
                TotalFee = args.TotalFee,
                ContactId = args.LinkManNo,
                TradeRivalNo = args.TradeRivalNo
            };

            // A null or empty pledge list just sends the order with no pledged bonds. Items that
            // are null or not Selected are skipped.
            if (list != null && list.Count > 0)
            {
                // Selected items are added to InsbankPledgedbonddetailIn in list order, one detail
                // row per item.
                foreach (RepoPreviewEntity item in list)
                {
                    if (item != null && item.Selected)
                    {
                        // MortgageAmount is PositionAmount times 100, so 7 is sent as 700.
                        // MortgageRatio carries the item's Rate, and InvestType is fixed to the
                        // interbank value.
                        zl_oinsbank_pledgedbonddetail detail = new zl_oinsbank_pledgedbonddetail
                        {
                            AssetId = item.AssetId,
                            CombiId = item.ComboId,
                            FundId = item.FundId,
                            ReportCode = item.StockCode,
                            MarketNo = item.MarketNo,
                            InvestType = (char)FixCommon.InvestType.银行间,
                            MortgageAmount = item.PositionAmount * 100,
                            MortgageRatio = item.Rate
                        };
                        inArgs.InsbankPledgedbonddetailIn.Add(detail);
                    }
                }
            }
            //调用接口
            LSOUTPUT_银行间指令_银行间质押式回购指令下达 StockResult;
            try
            {
                // Same call pattern as InsOrder: the FIX controller, the session CompanyId, and a
                // null reply wrapped twice into InsOrderError.
                StockResult = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间质押式回购指令下达.Call(inArgs, GContext.Get<IAppSession>().CompanyId);
                if (StockResult == null)
                {
                    throw new OException(Resources.InsOrderError, Resources.NullReturn, true);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.InsOrderError, e, true);
            }


            // The repo flow repeats InsOrder. It makes a first call, asks for approval through the
            // callback on any '1' flag, and resubmits with RiskWarningInteractive '0'. A decline
            // or missing callback returns an empty BankOrderDetailOut.
            returnResult = GetRepoOrderDetailOut(StockResult);


            //处理是风控提示
            if (StockResult.InsdealdetailOutList.Exists(p => p.RiskWarningFlag == '1'))
            {
                //处理风控信息
                if (isImplement != null)
                {
                    // Rules are built from the repo request, so their amount is RepoBalance and
                    // their price is RepoRate, not the face and price fields of a bond order.
                    List<RuleInfo> ruleList = RepoOrderConvertRule(returnResult, args);
                    if (!isImplement(ruleList))
                    {
                        return new BankOrderDetailOut();
                    }
                }
                else
                {
                    return new BankOrderDetailOut();
                }


                //调用接口
                inArgs.RiskWarningInteractive = '0';
                try
                {
                    // The pledged-bond rows added above are still in inArgs, so the resubmission
                    // carries the same collateral as the first call.
                    StockResult = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间质押式回购指令下达.Call(inArgs, GContext.Get<IAppSession>().CompanyId);
                    if (StockResult == null)
                    {
                        throw new OException(Resources.InsOrderError, Resources.NullReturn, true);
                    }
                }
                catch (Exception e)
                {
                    throw new OException(Resources.InsOrderError, e, true);
                }

                returnResult = GetRepoOrderDetailOut(StockResult);
            }

            return returnResult;

        }
        #endregion

        #region 转换银行间指令返回的风险信息到风控模块转换实体
        /// <summary>
        /// 转换指令风险返回信息到风控模块实体
        /// </summary>
        /// <param name="orderOutList">银行间指令输出参数</param>
        /// <param name="orderIn">银行间指令输入参数</param>
        /// <returns>IList 银行间指令（相对于风控提供的实体list）</returns>
        private static List<RuleInfo> OrderConvertRule(BankOrderDetailOut orderOutList, BondOrderIn orderIn)
        {
            // Builds the list shown to the callback in InsOrder. An order reply with no risk rows
            // yields an empty list.
            List<RuleInfo> riskCheckError = new List<RuleInfo>();

            // One RuleInfo is produced per risk row. The amount unit is 手 and the price unit is 元,
            // matching the bond order form.
            foreach (BankRiskOut Re in orderOutList.LstRiskOut)
            {
                // EntrustAmount is FaceNumber as entered, not the value times 10000 that was sent
                // to the service, so the rule dialog shows the user's own figure.
                riskCheckError.Add(new RuleInfo
                {
                    AssetID = orderIn.AssetId,
                    CalcValue = Re.CalcValue,
                    CombiID = orderIn.CombiId,
                    CompareDirection = Re.CompareDirection.ToString(),
                    EntrustAmount = orderIn.FaceNumber,
                    EntrustDirection = orderIn.EntrustDirection,
                    EntrustPrice = orderIn.InsPrice,
                    FundID = orderIn.FundId,
                    MarketNo = orderIn.MarketNo,
                    Remark = Re.RemarkShort,
                    ReportCode = orderIn.StockCode,
                    StockName = GContext.Get<IClientCacheReader>().Stock.GetPK(orderIn.StockCode, orderIn.MarketNo).StockName,
                    RiskSerialNo = Re.RiskSerialNo,
                    RuleID = Re.RuleId,
                    RuleSummary = Re.RuleSummary,
                    RuleType = Re.RuleType,
                    SetValue = Re.SetValue,
                    WarnOperation = Re.WarnOperation,
                    DisplayUnit = Re.DisplayUnit,
                    EntrustAmountUnit = "手",
                    EntrustPriceUnit = "元"
                });
            }

            return riskCheckError;
        }
        #endregion

        #region 银行间成交确认--转换银行间指令返回的风险信息到风控模块转换实体

        /// <summary>
        /// 银行间成交确认--转换银行间指令返回的风险信息到风控模块转换实体
        /// </summary>
        /// <param name="orderOutList">银行间成交确认输出参数</param>
        /// <param name="orderIn">银行间成交确认输入参数</param>
        /// <returns>银行间成交确认（相对于风控提供的实体list）</returns>
        private static List<RuleInfo> ConfirmConvertRule(BankConfirmDetailOut orderOutList, BondOrderIn orderIn)
        {
            // Used by BondConfirm with the confirm reply. It builds the same RuleInfo rows as
            // OrderConvertRule but makes no stock-cache lookup, so StockName is not assigned.
            List<RuleInfo> riskCheckError = new List<RuleInfo>();

            foreach (BankRiskOut Re in orderOutList.LstRiskOut)
            {
                riskCheckError.Add(new RuleInfo
                {
                    AssetID = orderIn.AssetId,
                    CalcValue = Re.CalcValue,
                    CombiID = orderIn.CombiId,
                    CompareDirection = Re.CompareDirection.ToString(),
                    EntrustAmount = orderIn.FaceNumber,
                    EntrustDirection = orderIn.EntrustDirection,
                    EntrustPrice = orderIn.InsPrice,
                    FundID = orderIn.FundId,
                    MarketNo = orderIn.MarketNo,
                    Remark = Re.RemarkShort,
                    ReportCode = orderIn.StockCode,
                    RiskSerialNo = Re.RiskSerialNo,
                    RuleID = Re.RuleId,
                    RuleSummary = Re.RuleSummary,
                    RuleType = Re.RuleType,
                    SetValue = Re.SetValue,
                    WarnOperation = Re.WarnOperation,
                    DisplayUnit = Re.DisplayUnit,
                    EntrustAmountUnit = "手",
                    EntrustPriceUnit = "元"
                });
            }

            return riskCheckError;
        }
        #endregion

        #region 转换银行间回购指令返回的风险信息到风控模块转换实体
        /// <summary>
        /// 转换指令风险返回信息到风控模块实体
        /// </summary>
        /// <param name="orderOutList">银行间回购指令输出参数</param>
        /// <param name="orderIn">银行间回购指令输入参数</param>
        /// <returns>IList 银行间回购指令（相对于风控提供的实体list）</returns>
        private static List<RuleInfo> RepoOrderConvertRule(BankOrderDetailOut orderOutList, RepoOrderParam orderIn)
        {
            // Builds the callback list for RepoInsOrder from the repo request, one RuleInfo per
            // risk row.
            List<RuleInfo> riskCheckError = new List<RuleInfo>();

            foreach (BankRiskOut Re in orderOutList.LstRiskOut)
            {
                // Amount and price come from RepoBalance and RepoRate unscaled and are labelled 万元
                // and %. StockName is copied from the request instead of being read from the stock
                // cache.
                riskCheckError.Add(new RuleInfo
                {
                    AssetID = orderIn.AssetId,
                    CalcValue = Re.CalcValue,
                    CombiID = orderIn.CombiId,
                    CompareDirection = Re.CompareDirection.ToString(),
                    EntrustAmount = orderIn.RepoBalance,
                    EntrustDirection = orderIn.EntrustDirection,
                    EntrustPrice = orderIn.RepoRate,
                    FundID = orderIn.FundId,
                    MarketNo = orderIn.MarketNo,
                    Remark = Re.RemarkShort,
                    ReportCode = orderIn.ReportCode,
                    RiskSerialNo = Re.RiskSerialNo,
                    StockName = orderIn.StockName,
                    RuleID = Re.RuleId,
                    RuleSummary = Re.RuleSummary,
                    RuleType = Re.RuleType,
                    SetValue = Re.SetValue,
                    WarnOperation = Re.WarnOperation,
                    DisplayUnit = Re.DisplayUnit,
                    EntrustAmountUnit = "万元",
                    EntrustPriceUnit = "%"
                });
            }

            return riskCheckError;
        }
        #endregion

        #region 银行间成交确认-转换银行间回购指令返回的风险信息到风控模块转换实体
        /// <summary>
        /// 银行间成交确认-转换银行间回购指令返回的风险信息到风控模块转换实体
        /// </summary>
        /// <param name="orderOutList">银行间回购指令输出参数</param>
        /// <param name="orderIn">银行间回购指令输入参数</param>
        /// <returns>银行间回购指令（相对于风控提供的实体list）</returns>
        private static List<RuleInfo> RepoConfirmConvertRule(BankConfirmDetailOut orderOutList, RepoOrderParam orderIn)
        {
            // Used by RepoConfirm. It produces the same rows as RepoOrderConvertRule, except that
            // StockName is not set.
            List<RuleInfo> riskCheckError = new List<RuleInfo>();

            foreach (BankRiskOut Re in orderOutList.LstRiskOut)
            {
                riskCheckError.Add(new RuleInfo
                {
                    AssetID = orderIn.AssetId,
                    CalcValue = Re.CalcValue,
                    CombiID = orderIn.CombiId,
                    CompareDirection = Re.CompareDirection.ToString(),
                    EntrustAmount = orderIn.RepoBalance,
                    EntrustDirection = orderIn.EntrustDirection,
                    EntrustPrice = orderIn.RepoRate,
                    FundID = orderIn.FundId,
                    MarketNo = orderIn.MarketNo,
                    Remark = Re.RemarkShort,
                    ReportCode = orderIn.ReportCode,
                    RiskSerialNo = Re.RiskSerialNo,
                    RuleID = Re.RuleId,
                    RuleSummary = Re.RuleSummary,
                    RuleType = Re.RuleType,
                    SetValue = Re.SetValue,
                    WarnOperation = Re.WarnOperation,
                    DisplayUnit = Re.DisplayUnit,
                    EntrustAmountUnit = "万元",
                    EntrustPriceUnit = "%"
                });
            }

            return riskCheckError;
        }
        #endregion

        #region 银行间指令下达-返回风险检查基类
        /// <summary>
        /// 银行间指令下达-返回
        /// </summary>
        /// <param name="result"> 银行间买卖指令返回</param>
        /// <returns>银行间指令下达-返回</returns>
        public BankOrderDetailOut GetBondOrderDetailOut(LSOUTPUT_银行间指令_银行间债券买卖指令下达 result)
        {
            // Copies both reply lists into client models with Select and ToList, so the result
            // holds new lists rather than the service's own. Order rows and risk rows remain two
            // separate lists.
            BankOrderDetailOut returnResult;
            // Every order row is stamped with the current session's company id.
            returnResult = new BankOrderDetailOut
            {
                LstOrderOut = result.InsdealdetailOutList.Select(x =>
                    new BankOrderOut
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
                LstRiskOut = result.InsriskOutList.Select(y => new BankRiskOut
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
            // Risk rows here carry no InsId, so they relate to the order as a whole, which is how
            // OrderConvertRule uses them.
            return returnResult;
        }
        #endregion

        #region 银行间回购指令下达-返回风险检查基类
        /// <summary>
        /// 银行间回购指令下达-返回
        /// </summary>
        /// <param name="result"> 银行间回购指令返回</param>
        /// <returns>银行间回购指令下达-返回</returns>
        public BankOrderDetailOut GetRepoOrderDetailOut(LSOUTPUT_银行间指令_银行间质押式回购指令下达 result)
        {
            // Same mapping as GetBondOrderDetailOut, for the pledged repo reply type. Order rows
            // are stamped with the session CompanyId here as well.
            BankOrderDetailOut returnResult;
            returnResult = new BankOrderDetailOut
            {
                LstOrderOut = result.InsdealdetailOutList.Select(x =>
                    new BankOrderOut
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
                LstRiskOut = result.InsriskOutList.Select(y => new BankRiskOut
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
            return returnResult;
        }
        #endregion

        #region 成交确认-返回风险检查基类
        /// <summary>
        /// 银行间成交确认-返回
        /// </summary>
        /// <param name="result"> 银行间成交确认返回</param>
        /// <returns>银行间成交确认-返回</returns>
        public BankConfirmDetailOut GetConfirmDetailOut(LSOUTPUT_银行间交易_债券买卖成交确认服务 result)
        {
            // ConfirmNo takes RealdealSerialNo, the number that RollBack later sends back to the
            // service. Confirm rows get no CompanyId, unlike order rows.
            BankConfirmDetailOut returnResult;
            // The confirm converters map each reply row and risk row one to one without filtering.
            returnResult = new BankConfirmDetailOut
            {
                LstConfirmOut = result.JyOinterbankDealconfirmOutparam.Select(x =>
                    new BankConfirmOut
                    {
                        ErrorInfo = x.ErrorInfo,
                        ErrorNo = x.ErrorNo,
                        ErrorPathInfo = x.ErrorPathinfo,
                        ConfirmNo = x.RealdealSerialNo,
                        RiskWarningFlag = x.RiskWarningFlag
                    }).ToList(),
                LstRiskOut = result.JyOinterbankRiskdetailOutparam.Select(y => new BankRiskOut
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
            return returnResult;
        }
        /// <summary>
        /// 银行间成交确认-返回
        /// </summary>
        /// <param name="result">银行间一级市场成交确认返回</param>
        /// <returns>银行间一级市场成交确认-返回</returns>
        public BankConfirmDetailOut GetPrimaryConfirmDetailOut(LSOUTPUT_银行间交易_一级市场成交确认服务 result)
        {
            // Same mapping for the primary-market confirm reply, whose rows use the same field
            // names.
            BankConfirmDetailOut returnResult;
            returnResult = new BankConfirmDetailOut
            {
                LstConfirmOut = result.JyOinterbankDealconfirmOutparam.Select(x =>
                    new BankConfirmOut
                    {
                        ErrorInfo = x.ErrorInfo,
                        ErrorNo = x.ErrorNo,
                        ErrorPathInfo = x.ErrorPathinfo,
                        ConfirmNo = x.RealdealSerialNo,
                        RiskWarningFlag = x.RiskWarningFlag
                    }).ToList(),
                LstRiskOut = result.JyOinterbankRiskdetailOutparam.Select(y => new BankRiskOut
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
            return returnResult;
        }
        /// <summary>
        /// 银行间成交确认-回购返回
        /// </summary>
        /// <param name="result"> 银行间成交确认返回</param>
        /// <returns>银行间成交确认（回购）-返回</returns>
        public BankConfirmDetailOut GetRepoConfirmDetailOut(LSOUTPUT_银行间交易_债券回购成交确认服务 result)
        {
            // Same mapping for the repo confirm reply, used by RepoConfirm.
            BankConfirmDetailOut returnResult;
            returnResult = new BankConfirmDetailOut
            {
                LstConfirmOut = result.JyOinterbankDealconfirmOutparam.Select(x =>
                    new BankConfirmOut
                    {
                        ErrorInfo = x.ErrorInfo,
                        ErrorNo = x.ErrorNo,
                        ErrorPathInfo = x.ErrorPathinfo,
                        ConfirmNo = x.RealdealSerialNo,
                        RiskWarningFlag = x.RiskWarningFlag
                    }).ToList(),
                LstRiskOut = result.JyOinterbankRiskdetailOutparam.Select(y => new BankRiskOut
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
            return returnResult;
        }
        #endregion

        #region 银行间指令下达--转换对象

        /// <summary>
        /// 银行间指令下达--转换对象
        /// </summary>
        /// <param name="param">银行间指令下达--结果集</param>
        /// <param name="args">银行间指令下达--输入参数</param>
        /// <returns>银行间返回对象</returns>
        public BankInsResult converInsOut(BankOrderOut param, BondOrderIn args)
        {
            // Joins one reply row with the request that produced it. FaceBalance is FaceNumber
            // unscaled, so the result shows the figure the user entered rather than the amount
            // times 10000 that was sent.
            BankInsResult result = new BankInsResult
            {
                ErrorInfo = param.ErrorInfo,
                ErrorNo = param.ErrorNo,
                InsBatchId = param.InsBatchSerialNo,
                InsStatus = param.InsStatus,
                InsId = param.InsId,

                FundID = args.FundId,
                AssetID = args.AssetId,
                CombiID = args.CombiId,
                ReportCode = args.StockCode,
                StockName = args.StockName,
                EntrustDirection = args.EntrustDirection,
                NetPrice = args.InsPrice,
                FaceBalance = args.FaceNumber,
                SettleBalance = args.SettleBalance,
                InsPriority = args.InsPriority
            };


            return result;

        }
        #endregion

        #region 银行间指令下达--转换对象

        /// <summary>
        /// 银行间回购指令下达--转换对象
        /// </summary>
        /// <param name="param" >银行间回购指令下达--结果集</param>
        /// <param name="args" >银行间回购指令下达--输入参数</param>
        /// <returns >银行间回购返回对象</returns >
        public RepoInsResult converInsOut(BankOrderOut param, RepoOrderParam args)
        {
            // Repo counterpart: the status fields come from the reply row, and RepoBalance,
            // RepoRate and RepoDays are copied from the request as entered.
            RepoInsResult result = new RepoInsResult
            {
                ErrorInfo = param.ErrorInfo,
                ErrorNo = param.ErrorNo,
                InsBatchId = param.InsBatchSerialNo,
                InsStatus = param.InsStatus,
                InsId = param.InsId,
                FundID = args.FundId,
                AssetID = args.AssetId,
                CombiID = args.CombiId,
                ReportCode = args.ReportCode,
                StockName = args.StockName,
                EntrustDirection = args.EntrustDirection,
                RepoBalance = args.RepoBalance,
                RepoRate = args.RepoRate,
                RepoDays = args.RepoDays,
                InsPriority = args.InsPriority
            };
            return result;
        }
        #endregion

        #region 银行间成交确认--转换对象

        /// <summary>
        /// 银行间成交确认--转换对象
        /// </summary>
        /// <param name="param">银行间成交确认--结果集</param>
        /// <param name="args">银行间成交确认--输入参数</param>
        /// <returns>银行间成交确认前台对象</returns>
        public BankConfirmResult converConfirmOut(BankConfirmOut param, BondOrderIn args)
        {
            // Keeps ConfirmNo from the reply and copies the trade details from the bond request.
            // StockName comes from args, with no cache lookup.
            BankConfirmResult result = new BankConfirmResult
            {
                ErrorInfo = param.ErrorInfo,
                ErrorNo = param.ErrorNo,
                ConfirmNo = param.ConfirmNo,
                FundID = args.FundId,
                AssetID = args.AssetId,
                CombiID = args.CombiId,
                ReportCode = args.StockCode,
                StockName = args.StockName,
                EntrustDirection = args.EntrustDirection,
                NetPrice = args.InsPrice,
                FaceBalance = args.FaceNumber,
                SettleBalance = args.SettleBalance
            };


            return result;

        }
        /// <summary>
        /// 银行间成交确认--转换一级市场对象
        /// </summary>
        /// <param name="param">银行间成交确认--结果集</param>
        /// <param name="args">银行间成交确认--输入参数</param>
        /// <returns>银行间成交确认一级市场前台对象</returns>
        public PrimaryConfirmResult converPrimaryConfirmOut(BankConfirmOut param, PrimaryOrderIn args)
        {
            // InsFaceBalance is copied unscaled, while PrimaryConfirm sent it multiplied by 10000.
            // InsBalance becomes Balance.
            PrimaryConfirmResult result = new PrimaryConfirmResult
            {
                ErrorInfo = param.ErrorInfo,
                ErrorNo = param.ErrorNo,
                ConfirmNo = param.ConfirmNo,
                FundID = args.FundId,
                AssetID = args.AssetId,
                CombiID = args.CombiId,
                ReportCode = args.StockCode,
                StockName = args.StockName,
                EntrustDirection = args.EntrustDirection,
                InsPrice = args.InsPrice,
                FaceBalance = args.InsFaceBalance,
                Balance = args.InsBalance,
            };


            return result;
        }
        #endregion

        #region 银行间成交确认--返回对象

        /// <summary>
        /// 银行间成交确认--返回对象
        /// </summary>
        /// <param name="param">银行间成交确认--结果集</param>
        /// <param name="args">银行间成交确认--输入参数</param>
        /// <returns>银行间成交确认前台对象</returns>
        public RepoConfirmResult converRepoConfirm(BankConfirmOut param, RepoOrderParam args)
        {
            // StockName is read from the stock cache by ReportCode and MarketNo, unlike the other
            // converters, which copy it from the request. DealBalance is copied as entered.
            RepoConfirmResult result = new RepoConfirmResult
            {
                ErrorInfo = param.ErrorInfo,
                ErrorNo = param.ErrorNo,
                ConfirmNo = param.ConfirmNo,
                FundID = args.FundId,
                AssetID = args.AssetId,
                CombiID = args.CombiId,
                ReportCode = args.ReportCode,
                StockName = GContext.Get<IClientCacheReader>().Stock.GetPK(args.ReportCode, args.MarketNo).StockName,
                EntrustDirection = args.EntrustDirection,
                DealBalance = args.DealBalance,
                RepoRate = args.RepoRate,
                RepoDays = args.RepoDays
            };
            return result;
        }
        #endregion

        #region 银行间债券买卖指令风控试算
        /// <summary>
        /// 银行间债券买卖指令风控试算
        /// </summary>
        /// <param name="baseForm">父窗体</param>
        /// <param name="args">data model</param>
        /// <returns>flag</returns>
        public bool BondRiskService(Form baseForm, BondOrderIn args)
        {
            //测试风险调用风控接口
            LSINPUT_银行间指令_银行间债券买卖指令风控试算 riskArgs = new LSINPUT_银行间指令_银行间债券买卖指令风控试算();
            // Everything from filling the request to the dialogs sits inside one try, so any
            // failure, including one raised while a dialog is shown, becomes TestRiskFail.
            try
            {
                riskArgs.FundId = args.FundId;
                riskArgs.AssetId = args.AssetId;
                riskArgs.CombiId = args.CombiId;
                riskArgs.EntrustDirection = args.EntrustDirection;
                // FaceNumber is in 万元 and sent in yuan. For example, 5 becomes 50,000.
                riskArgs.FaceBalance = args.FaceNumber * 10000;
                riskArgs.FirstSettleType = args.FirstSettleType;
                riskArgs.FullPrice = args.FullPrice;
                // InsBalance takes SettleBalance as is, whereas FaceBalance just above is scaled.
                riskArgs.InsBalance = args.SettleBalance;
                riskArgs.InsBeginDate = args.InsBeginDate;
                riskArgs.InsEndDate = args.InsEndDate;
                riskArgs.ContactId = args.LinkManNo;
                riskArgs.InsPrice = args.InsPrice;
                riskArgs.InvestType = (char)FixCommon.InvestType.银行间;
                riskArgs.MarketNo = args.MarketNo;
                riskArgs.MatureYield = args.Yield;
                riskArgs.Remark = args.Remark;
                riskArgs.ReportCode = args.StockCode;
                riskArgs.TotalFee = args.TotalFee;
                riskArgs.TradeOperator = args.TradeOperator;
                riskArgs.TradeRivalNo = args.RivalNo;
                riskArgs.YieldRateType = args.YieldType;
                riskArgs.ClearSpeed = args.ClearSpeed;

                // The trial goes through the FIX controller without a company id argument.
                LSOUTPUT_银行间指令_银行间债券买卖指令风控试算 riskBackResult = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间债券买卖指令风控试算.Call(riskArgs);
                // If riskBackResult is null, the next line throws NullReferenceException, which
                // the catch turns into TestRiskFail.
                if (riskBackResult.ErrorNo != 0)
                {
                    // A non-zero ErrorNo counts as a failed trial. ConvertBondRiskError builds a
                    // row only when risk rows also came back.
                    List<BankRiskCheckError> Error = ConvertBondRiskError(riskBackResult, args);
                    if (Error.Count > 0)
                    {
                        // baseForm and the error list are passed together with the TestRisk and
                        // Test resources. The two string arguments are passed through as given.
                        ResultForm.ShowCustomInfo<BankRiskCheckError>(baseForm, Error, Resources.TestRisk, true, Resources.Test, "FixCommon.RiskJudgeFlag", "bizPage");
                    }
                    // false is returned whether or not the grid was shown.
                    return false;
                }
                List<RuleInfo> ruleList;
                // The trial passes only when ErrorNo is 0 and no risk row comes back. Any rule hit
                // returns false after the preview.
                if (riskBackResult.InsbankriskOut.Count > 0)
                {
                    //规则
                    ruleList = ConverBondRule(riskBackResult, args);
                    if (ruleList.Count > 0)
                    {
                        // count is 1 because a single-bond trial checks one instruction.
                        int count = 1;
                        // The four trailing resources are the labels for direction, face total,
                        // net price and instruction, so the preview uses the bond order's wording.
                        RuleJudge.JudgeForPreview(ruleList, count, true, TriggerRuleSource.订单录入, baseForm, Resources.委托方向, Resources.券面总额, Resources.净价, Resources.指令);
                    }
                    return false;
                }
                // Success is reported to the user before true is returned, so callers need not
                // show a message of their own.
                OMsgBoxUtility.ShowTips(baseForm, Resources.TestRiskSuccess, true);
                return true;
            }
            catch (Exception e)
            {
                throw new OException(Resources.TestRiskFail, e, true);
            }
        }
        #endregion

        #region 银行间交易--质押式回购指令风控试算

        /// <summary>
        /// 银行间交易--质押式回购指令风控试算
        /// </summary>
        /// <param name="baseForm">父窗体</param>
        /// <param name="args">data model</param>
        /// <param name="martgageList">押券物</param>
        /// <returns>質押式回購風控</returns>
        public bool RepoRiskService(Form baseForm, RepoOrderParam args, List<RepoPreviewEntity> martgageList)
        {
            // Mirrors BondRiskService for pledged repos: one try covers building the request, the
            // call and the dialogs.
            LSINPUT_银行间指令_银行间质押式回购指令风控试算 riskArgs = new LSINPUT_银行间指令_银行间质押式回购指令风控试算();
            //测试风险调用风控接口
            try
            {
                // A null martgageList throws inside the try and is rethrown as TestRiskFail.
                // As in RepoInsOrder, only Selected items are sent.
                foreach (RepoPreviewEntity item in martgageList.Where(p => p.Selected))
                {
                    // MortgageAmount is PositionAmount times 100, as in RepoInsOrder, so 7 becomes
                    // 700.
                    riskArgs.InsbankPledgedbonddetailIn.Add(new zl_oinsbank_pledgedbonddetail
                    {
                        AssetId = item.AssetId,
                        CombiId = item.ComboId,
                        ReportCode = item.StockCode,
                        MarketNo = item.MarketNo,
                        FundId = item.FundId,
                        InvestType = (char)FixCommon.InvestType.银行间,
                        MortgageAmount = item.PositionAmount * 100
                    });
                }
                riskArgs.AssetId = args.AssetId;
                riskArgs.ClearSpeed = args.ClearSpeed;
                riskArgs.CombiId = args.CombiId;
                riskArgs.ContactId = args.LinkManNo;
                riskArgs.EntrustDirection = args.EntrustDirection;
                riskArgs.ExpireSettleType = args.ExpireSettleType;
                // Both balances are in yuan, scaled from 万元. For example, 100 becomes 1,000,000.
                riskArgs.FaceBalance = args.RepoBalance * 10000;
                riskArgs.FirstSettleType = args.FirstSettleType;
                riskArgs.FundId = args.FundId;
                riskArgs.HgDays = args.RepoDays;
                riskArgs.InsBalance = args.RepoBalance * 10000;
                riskArgs.InsBeginDate = args.InsBeginDate;
                riskArgs.InsEndDate = args.InsEndDate;
                // InsPrice carries RepoRate, the same value that the rule preview later labels
                // with the repo-rate resource.
                riskArgs.InsPrice = args.RepoRate;
                riskArgs.InvestType = (char)FixCommon.InvestType.银行间;
                riskArgs.MarketNo = args.MarketNo;
                riskArgs.Remark = args.Remark;
                riskArgs.ReportCode = args.ReportCode;
                riskArgs.TotalFee = args.TotalFee;
                riskArgs.TradeOperator = args.TradeOperator;
                riskArgs.TradeRivalNo = args.TradeRivalNo;

                // No company id is passed, matching the bond trial.
                LSOUTPUT_银行间指令_银行间质押式回购指令风控试算 riskBackResult = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间质押式回购指令风控试算.Call(riskArgs);
                // A non-zero ErrorNo returns false. The error grid appears only if the service
                // also returned risk rows.
                if (riskBackResult.ErrorNo != 0)
                {
                    // As with the bond trial, the error list has at most one row, built from the
                    // request.
                    List<BankRiskCheckError> errors = ConvertRepoError(riskBackResult, args);
                    if (errors.Count > 0)
                    {
                        ResultForm.ShowCustomInfo<BankRiskCheckError>(baseForm, errors, Resources.TestRisk, true, Resources.Test, "FixCommon.RiskJudgeFlag", "bizPage");
                    }
                    return false;
                }
                // Any risk row returns false after the rule preview. Only a clean trial shows the
                // success tip and returns true.
                if (riskBackResult.InsbankriskOut.Count > 0)
                {
                    //规则
                    List<RuleInfo> ruleList = ConverRepoRule(riskBackResult, args);
                    if (ruleList.Count > 0)
                    {
                        int count = 1;
                        // The labels differ from the bond trial: repo amount and repo rate replace
                        // face total and net price.
                        RuleJudge.JudgeForPreview(ruleList, count, true, TriggerRuleSource.订单录入, baseForm, Resources.委托方向, Resources.回购金额, Resources.回购利率, Resources.指令);
                    }
                    return false;
                }
                OMsgBoxUtility.ShowTips(baseForm, Resources.TestRiskSuccess, true);
                return true;
            }
            catch (Exception e)
            {
                throw new OException(Resources.TestRiskFail, e, true);
            }
        }
        #endregion

        #region 银行间指令下达-转换错误信息对象(质押式回购 , 质押式回购(浮动利率) , 质押式回购(无确定性))和（买现券 , 卖现券）
        /// <summary>
        /// 银行间指令下达-转换错误信息对象--质押式回购 , 质押式回购(浮动利率) , 质押式回购(无确定性)
        /// </summary>
        /// <param name="paramOut">银行间回购指令风控试算-out</param>
        /// <param name="orderIn">银行间回购指令风控试算-in</param>
        /// <returns>风控错误信息模型（质押式回购）</returns>
        private static List<BankRiskCheckError> ConvertRepoError(LSOUTPUT_银行间指令_银行间质押式回购指令风控试算 paramOut, RepoOrderParam orderIn)
        {
            List<BankRiskCheckError> riskCheckError = new List<BankRiskCheckError>();
            // At most one error row is produced, built from the order input and the call-level
            // error. It is empty when the service returned no risk rows.
            if (paramOut.InsbankriskOut.Count > 0)
            {
                // GetPK must find the code in the stock cache, or the cache.ReportCode read below
                // fails.
                IStockCache cache = GContext.Get<IClientCacheReader>().Stock.GetPK(orderIn.ReportCode, orderIn.MarketNo);
                // TargetValue is RepoBalance scaled by 10000, the same figure sent as InsBalance.
                // The code and name come from the cache entry, not from the request, and
                // ErrorPathInfo is an empty string.
                BankRiskCheckError Error = new BankRiskCheckError
                {
                    AssetId = orderIn.AssetId,
                    FundId = orderIn.FundId,
                    CombiId = orderIn.CombiId,
                    StockCode = cache.ReportCode,
                    StockName = cache.StockName,
                    EntrustDirect = orderIn.EntrustDirection,
                    LimitPrice = orderIn.RepoRate,
                    TargetValue = orderIn.RepoBalance * 10000,
                    ErrorNo = paramOut.ErrorNo,
                    ErrorInfo = paramOut.ErrorInfo,
                    ErrorPathInfo = ""
                };
                riskCheckError.Add(Error);
            }

            return riskCheckError;
        }
        /// <summary>
        /// 银行间指令下达-转换错误信息对象--（买现券 , 卖现券）
        /// </summary>
        /// <param name="paramOut">银行间买卖指令风控试算-out</param>
        /// <param name="orderIn">银行间买卖指令风控试算-in</param>
        /// <returns>风控错误信息模型(债券买卖)</returns>
        private static List<BankRiskCheckError> ConvertBondRiskError(LSOUTPUT_银行间指令_银行间债券买卖指令风控试算 paramOut, BondOrderIn orderIn)
        {
            List<BankRiskCheckError> riskCheckError = new List<BankRiskCheckError>();
            // This is the single-bond counterpart: one row at most, and only when risk rows exist.
            if (paramOut.InsbankriskOut.Count > 0)
            {
                // Looked up by StockCode and MarketNo. As in ConvertRepoError, the cache entry
                // supplies the code and name.
                IStockCache cache = GContext.Get<IClientCacheReader>().Stock.GetPK(orderIn.StockCode, orderIn.MarketNo);
                // LimitPrice is InsPrice and TargetValue is SettleBalance unscaled. ErrorNo and
                // ErrorInfo are the call-level values from the trial reply.
                BankRiskCheckError Error = new BankRiskCheckError
                {
                    AssetId = orderIn.AssetId,
                    FundId = orderIn.FundId,
                    CombiId = orderIn.CombiId,
                    StockCode = cache.ReportCode,
                    StockName = cache.StockName,
                    EntrustDirect = orderIn.EntrustDirection,
                    LimitPrice = orderIn.InsPrice,
                    TargetValue = orderIn.SettleBalance,
                    ErrorNo = paramOut.ErrorNo,
                    ErrorInfo = paramOut.ErrorInfo,
                    ErrorPathInfo = ""
                };
                riskCheckError.Add(Error);
            }

            return riskCheckError;
        }
        #endregion

        #region 银行间指令下达-转换规则对象（质押式回购 , 质押式回购(浮动利率) , 质押式回购(无确定性)）
        /// <summary>
        /// 银行间指令下达-转换规则对象--质押式回购 , 质押式回购(浮动利率) , 质押式回购(无确定性)
        /// </summary>
        /// <param name="paramOut">银行间指令下达-风控试算-out</param>
        /// <param name="orderIn">银行间回购指令-风控试算-in</param>
        /// <returns>风控规则提示值对象（质押式回购）</returns>
        private static List<RuleInfo> ConverRepoRule(LSOUTPUT_银行间指令_银行间质押式回购指令风控试算 paramOut, RepoOrderParam orderIn)
        {
            // Produces one RuleInfo per risk row from the trial, all pointing at the same repo
            // instruction.
            List<RuleInfo> riskCheckError = new List<RuleInfo>();
            if (paramOut.InsbankriskOut.Count > 0)
            {
                foreach (oinsbankoutriskdetail item in paramOut.InsbankriskOut)
                {
                    // The stock lookup depends only on the order input, so it returns the same
                    // entry on every pass of this loop.
                    IStockCache cache = GContext.Get<IClientCacheReader>().Stock.GetPK(orderIn.ReportCode, orderIn.MarketNo);
                    // MarketNo and ReportCode come from the cache entry rather than orderIn. The
                    // resources 万元, 元 and CNY fill the amount unit, the price currency and the
                    // price unit, in that order.
                    riskCheckError.Add(new RuleInfo
                    {
                        AssetID = orderIn.AssetId,
                        CalcValue = item.CalcValue,
                        CombiID = orderIn.CombiId,
                        CompareDirection = item.CompareDirection.ToString(),
                        EntrustAmount = orderIn.RepoBalance,
                        EntrustDirection = orderIn.EntrustDirection,
                        EntrustPrice = orderIn.RepoRate,
                        FundID = orderIn.FundId,
                        MarketNo = cache.MarketNo,
                        Remark = item.RemarkShort,
                        ReportCode = cache.ReportCode,
                        RiskSerialNo = item.RiskSerialNo,
                        RuleID = item.RuleId,
                        RuleSummary = item.RuleSummary,
                        RuleType = item.RuleType,
                        SetValue = item.SetValue,
                        WarnOperation = item.WarnOperation,
                        DisplayUnit = item.DisplayUnit,
                        EntrustAmountUnit = Resources.万元,
                        EntrustPriceCurrencyNo = Resources.元,
                        EntrustPriceUnit = Resources.CNY
                    });
                }
            }

            return riskCheckError;
        }

        /// <summary>
        /// 银行间指令下达-转换规则对象--（债券现货买卖）
        /// </summary>
        /// <param name="paramOut">银行间指令下达-风控试算-out</param>
        /// <param name="orderIn">银行间指令下达-风控试算-in</param>
        /// <returns>风控规则提示值对象（债券现货买卖）</returns>
        private static List<RuleInfo> ConverBondRule(LSOUTPUT_银行间指令_银行间债券买卖指令风控试算 paramOut, BondOrderIn orderIn)
        {
            // Bond counterpart of ConverRepoRule, again one RuleInfo per risk row, all for one
            // instruction.
            List<RuleInfo> riskCheckError = new List<RuleInfo>();
            if (paramOut.InsbankriskOut.Count > 0)
            {
                foreach (oinsbankoutriskdetail item in paramOut.InsbankriskOut)
                {
                    IStockCache cache = GContext.Get<IClientCacheReader>().Stock.GetPK(orderIn.StockCode, orderIn.MarketNo);
                    // EntrustAmount is SettleBalance divided by 10000, so 2,000,000 becomes 200
                    // under the 万元 unit resource. The order rule flow in InsOrder uses FaceNumber
                    // instead.
                    riskCheckError.Add(new RuleInfo
                    {
                        AssetID = orderIn.AssetId,
                        CalcValue = item.CalcValue,
                        CombiID = orderIn.CombiId,
                        CompareDirection = item.CompareDirection.ToString(),
                        EntrustAmount = orderIn.SettleBalance / 10000,
                        EntrustDirection = orderIn.EntrustDirection,
                        EntrustPrice = orderIn.InsPrice,
                        FundID = orderIn.FundId,
                        MarketNo = cache.MarketNo,
                        Remark = item.RemarkShort,
                        ReportCode = cache.ReportCode,
                        RiskSerialNo = item.RiskSerialNo,
                        RuleID = item.RuleId,
                        RuleSummary = item.RuleSummary,
                        RuleType = item.RuleType,
                        SetValue = item.SetValue,
                        WarnOperation = item.WarnOperation,
                        DisplayUnit = item.DisplayUnit,
                        EntrustAmountUnit = Resources.万元,
                        EntrustPriceCurrencyNo = Resources.元,
                        EntrustPriceUnit = Resources.CNY,
                    });
                }
            }

            return riskCheckError;
        }
        #endregion

        #region 银行间公共-成交确认
        /// <summary>
        ///  银行间公共-成交确认
        /// </summary>
        /// <param name="args">银行间现券买卖模型</param>
        /// <param name="isImplement">回调函数</param>
        /// <returns>银行间成交确认返回</returns>
        public BankConfirmDetailOut BondConfirm(BondOrderIn args, IsImplement isImplement)
        {
            // Unlike the order methods, a service error throws here, and an approved warning
            // returns the first result without a second call.
            BankConfirmDetailOut returnResult;
            //银行间成交确认服务
            LSINPUT_银行间交易_债券买卖成交确认服务 inArgs = new LSINPUT_银行间交易_债券买卖成交确认服务
            {
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                MarketNo = (int)BondMarket.银行间市场,
                ReportCode = args.StockCode,
                InvestType = (char)FixCommon.InvestType.银行间,
                NetPrice = args.InsPrice,
                FullPrice = args.FullPrice,
                SettleType = args.FirstSettleType,
                ClearSpeed = args.ClearSpeed,
                Intr = args.TotalInterest,
                MatureYield = args.Yield,
                TotalFee = args.TotalFee,
                FaceBalance = args.FaceNumber * 10000,
                DealBalance = args.SettleBalance,
                DealNo = args.OutDealNo,
                TradeRivalNo = args.RivalNo,
                ContactId = args.LinkManNo,
                InsId = args.InsId,
                InsStockId = args.InsStockId,
                OperatorNo = GContext.Get<IAppSession>().OperatorNo,
                Remark = args.TradeRemark
            };
            // The request above fixes the market and invest type to interbank and scales
            // FaceNumber by 10000. It also takes SettleBalance as DealBalance, OutDealNo as DealNo
            // and the session OperatorNo as the operator.
            LSOUTPUT_银行间交易_债券买卖成交确认服务 result;
            try
            {
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_债券买卖成交确认服务.Call(inArgs, GContext.Get<IAppSession>().CompanyId);
                if (result == null)
                {
                    throw new OException(Resources.BondConfirmError, Resources.NullReturn, true);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.BondConfirmError, e, true);
            }
            // A service error throws with the service name as the title. Only a successful call
            // reaches the risk-warning check.
            if (result.ErrorNo != 0)
            {
                // The title is a literal service name rather than a resource, and the service's
                // ErrorInfo is the detail. This throw is outside the try, so it is not wrapped a
                // second time.
                throw new OException("债券买卖成交确认服务", result.ErrorInfo, true);
            }
            // Converted before the flag check, so ConfirmConvertRule can read the risk rows.
            returnResult = GetConfirmDetailOut(result);
            //处理是风控提示
            if (result.JyOinterbankDealconfirmOutparam.Exists(p => p.RiskWarningFlag == '1'))
            {
                //处理风控信息
                if (isImplement != null)
                {
                    // Rules are built from the bond request and carry FaceNumber as entered.
                    List<RuleInfo> ruleList = ConfirmConvertRule(returnResult, args);
                    if (!isImplement(ruleList))
                    {
                        return new BankConfirmDetailOut();
                    }
                }
                else
                {
                    return new BankConfirmDetailOut();
                }
            }

            // After approval this is the object built from the single confirm call; this method
            // never sends the confirm twice.
            return returnResult;
        } 
        #endregion

        #region 银行间一级市场成交确认
        /// <summary>
        ///  银行间一级市场成交确认
        /// </summary>
        /// <param name="args">银行间一级市场模型</param>
        /// <param name="isImplement">回调函数</param>
        /// <returns>银行间一级市场成交确认返回</returns>
        public BankConfirmDetailOut PrimaryConfirm(PrimaryOrderIn args, IsImplement isImplement)
        {
            // The request fixes the market and invest type to interbank and scales InsFaceBalance
            // by 10000. It passes InsBalance as DealBalance, together with the fee fields and
            // PaymentDate as given.
            BankConfirmDetailOut returnResult;
            //银行间一级市场成交确认服务
            LSINPUT_银行间交易_一级市场成交确认服务 inArgs = new LSINPUT_银行间交易_一级市场成交确认服务
            {
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                MarketNo = (int)BondMarket.银行间市场,
                ReportCode = args.StockCode,
                InvestType = (char)FixCommon.InvestType.银行间,
                InsPrice = args.InsPrice,
                FaceBalance = args.InsFaceBalance * 10000,
                DealBalance = args.InsBalance,
                FeeSx = args.FeeSx,
                FeeDealType = args.FeeDealType,
                PaymentDate = args.PaymentDate,
                TradeRivalNo = args.RivalNo,
                ContactId = args.LinkManNo,
                InsId = args.InsId,
                InsStockId = args.InsStockId,
                OperatorNo = GContext.Get<IAppSession>().OperatorNo,
                Remark = args.InsRemark
            };
            LSOUTPUT_银行间交易_一级市场成交确认服务 result;
            try
            {
                // Same FIX call pattern with the session CompanyId; a null reply and any exception
                // both become PrimaryConfirmError.
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_一级市场成交确认服务.Call(inArgs, GContext.Get<IAppSession>().CompanyId);
                if (result == null)
                {
                    throw new OException(Resources.PrimaryConfirmError, Resources.NullReturn, true);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.PrimaryConfirmError, e, true);
            }
            // The primary-market confirm performs no risk-warning check. A non-zero ErrorNo
            // throws, and any other result is returned directly.
            if (result.ErrorNo != 0)
            {
                throw new OException(Resources.PrimaryConfirmError, result.ErrorInfo, true);
            }
            // Converted only after ErrorNo is 0, so the caller receives rows from a successful
            // call.
            returnResult = GetPrimaryConfirmDetailOut(result);

            return returnResult;
        } 
        #endregion

        #region 银行间交易--质押式回购成交确认
        /// <summary>
        ///  银行间交易--质押式回购成交确认
        /// </summary>
        /// <param name="args">银行间回购指令返回</param>
        /// <param name="pledgeList">质押式回购的押券物entity</param>
        /// <param name="isImplement">回调函数</param>
        /// <returns>银行间成交确认（回购）返回</returns>
        public BankConfirmDetailOut RepoConfirm(RepoOrderParam args, List<RepoConfirmPreEntity> pledgeList, IsImplement isImplement)
        {
            // DealBalance is scaled by 10000, and HgInterest is the due repayment minus that
            // scaled amount, so DealBalance 100 and DueHuankuanBalance 1,002,000 send 1,000,000
            // and 2,000. Both settlement dates are formatted yyyyMMdd and parsed into eight-digit
            // ints.
            BankConfirmDetailOut returnResult;
            //银行间交易--质押式回购成交确认服务
            LSINPUT_银行间交易_债券回购成交确认服务 inArgs = new LSINPUT_银行间交易_债券回购成交确认服务
            {
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                ClearSpeed = args.ClearSpeed,
                ReportCode = args.ReportCode,
                DealBalance = args.DealBalance * 10000,
                HgDays = args.RepoDays,
                HgRate = args.RepoRate,
                HgInterest = args.DueHuankuanBalance - args.DealBalance * 10000,
                FirstSettleDate = Convert.ToInt32(args.FirstSettlementDate.ToString("yyyyMMdd")),
                ExpireSettleDate = Convert.ToInt32(args.DueSettlementDate.ToString("yyyyMMdd")),
                //初始结算方式
                FirstSettleType = args.FirstSettleType,
                //到期结算方式
                ExpireSettleType = args.ExpireSettleType,
                //总费用
                TotalFee = args.TotalFee,
                TradeRivalNo = args.TradeRivalNo,
                ContactId = args.LinkManNo,
                InsId = args.InsId,
                InsStockId = args.InsStockId,
                InvestType = (char)FixCommon.InvestType.银行间,
                MarketNo = (int)BondMarket.银行间市场,
                UseDays = args.Useday,
                DealNo = args.OutDealNo,
                Remark = args.TradeRemark,
                OperatorNo = GContext.Get<IAppSession>().OperatorNo
            };


            // A null pledgeList throws NullReferenceException before the service call. Only
            // Selected items are sent.
            foreach (RepoConfirmPreEntity item in pledgeList)
            {
                if (item.Selected)
                {
                    // MarketNo is fixed to the interbank market for each pledged row, and
                    // MortgageAmount is PositionAmount times 100, as in RepoInsOrder.
                    jy_ointerbank_pledgedbonddetail detail = new jy_ointerbank_pledgedbonddetail
                    {
                        AssetId = item.AssetId,
                        FundId = item.FundId,
                        CombiId = item.ComboId,
                        InvestType = (char)FixCommon.InvestType.银行间,
                        MarketNo = (int)BondMarket.银行间市场,
                        MortgageAmount = item.PositionAmount * 100,
                        MortgageRatio = item.Rate,
                        ReportCode = item.StockCode
                    };
                    inArgs.JyOinterbankPledgedbonddetail.Add(detail);
                }
            }

            LSOUTPUT_银行间交易_债券回购成交确认服务 result;
            try
            {
                // Same FIX call pattern with the session CompanyId as the other confirms.
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_债券回购成交确认服务.Call(inArgs, GContext.Get<IAppSession>().CompanyId);
                if (result == null)
                {
                    throw new OException(Resources.RepoConfirmError, Resources.NullReturn, true);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.RepoConfirmError, e, true);
            }
            if (result.ErrorNo != 0)
            {
                // Same literal-title style as BondConfirm, outside the try, so it is not wrapped
                // again.
                throw new OException("债券回购成交确认服务", result.ErrorInfo, true);
            }
            // Converted before the flag check, so RepoConfirmConvertRule can read the risk rows.
            returnResult = GetRepoConfirmDetailOut(result);
            //处理是风控提示
            if (result.JyOinterbankDealconfirmOutparam.Exists(p => p.RiskWarningFlag == '1'))
            {
                //处理风控信息
                if (isImplement != null)
                {
                    // Rules are built from the repo request, with RepoBalance and RepoRate
                    // unscaled.
                    List<RuleInfo> ruleList = RepoConfirmConvertRule(returnResult, args);
                    if (!isImplement(ruleList))
                    {
                        return new BankConfirmDetailOut();
                    }
                }
                else
                {
                    return new BankConfirmDetailOut();
                }
            }

            // As with BondConfirm, an approved warning returns this single-call result and nothing
            // is resubmitted.
            return returnResult;

        }
        #endregion

        #region 银行间交易--成交确认回溯
        /// <summary>
        ///  银行间交易--成交确认回溯
        /// </summary>
        /// <param name="confirmNoList">成交确认单号列表</param>
        /// <returns>回溯返回Form list</returns>
        public List<RollBackResultForm> RollBack(List<int> confirmNoList)
        {
            // The request holds only serial numbers; nothing else about the deals is sent.
            LSINPUT_银行间交易_成交确认回溯 args = new LSINPUT_银行间交易_成交确认回溯();

            LSOUTPUT_银行间交易_成交确认回溯 result;
            try
            {
                // All confirmation numbers are sent in one call. A null list throws inside the try
                // and is rethrown as DealConfirmRecallFail.
                foreach (int confirmNo in confirmNoList)
                {
                    jy_ointerbank_dealconfirmbacktrack_inparam temp = new jy_ointerbank_dealconfirmbacktrack_inparam
                    {
                        RealdealSerialNo = confirmNo
                    };
                    args.JyOinterbankDealconfirmbacktrackInparam.Add(temp);
                }

                // No company id argument is passed here.
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_成交确认回溯.Call(args);
                // An empty reply list counts as failure, even when ErrorNo is 0.
                if (result == null || result.JyOinterbankDealrollbackOutparam.Count <= 0)
                {
                    throw new OException(Resources.DealConfirmRecallFail, Resources.NullReturn, true);
                }

                // Checked after the row count, so a reply with rows and a non-zero ErrorNo throws
                // with the service's ErrorInfo, which the outer catch then wraps again.
                if (result.ErrorNo != 0)
                {
                    throw new OException(Resources.DealConfirmRecallFail, result.ErrorInfo, true);
                }

                // Rows are built in reply order, one per returned serial number, including rows
                // whose own ErrorNo is non-zero.
                List<RollBackResultForm> rollBackList = new List<RollBackResultForm>();
                foreach (jy_ointerbank_dealrollback_outparam item in result.JyOinterbankDealrollbackOutparam)
                {
                    // The deal is read through the FixCache reader, while the stock lookup below
                    // uses the BizCommon reader aliased as IClientCacheReader at the top of the
                    // file.
                    RollBackResultForm temp = new RollBackResultForm();
                    // Each returned serial number must exist in the deal-confirm cache, and its
                    // code in the stock cache. A missing entry fails the whole rollback report
                    // through the catch below.
                    var cache = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankDealConfirm.GetPK(item.RealdealSerialNo);
                    temp.ErrorInfo = item.ErrorInfo;
                    temp.ErrorNo = item.ErrorNo;
                    temp.ConfirmId = item.RealdealSerialNo;
                    temp.ReportCode = cache.ReportCode;
                    // The stock lookup uses the cached deal's ReportCode, with the market fixed to
                    // interbank.
                    var stock = GContext.Get<IClientCacheReader>().Stock.GetPK(cache.ReportCode, (int)BondMarket.银行间市场);
                    temp.StockName = stock.StockName;
                    temp.EntrustDirection = cache.EntrustDirection;
                    temp.AssetId = cache.AssetId;
                    temp.FundId = cache.FundId;
                    temp.ComboId = cache.CombiId;
                    rollBackList.Add(temp);
                }

                return rollBackList;
            }
            catch (Exception e)
            {
                throw new OException(Resources.DealConfirmRecallFail, e, true);
            }
        }
        #endregion

        #region 银行间下行匹配回溯处理
        /// <summary>
        /// 银行间下行匹配回溯处理
        /// </summary>
        /// <param name="entity">回溯实体</param>
        /// <returns>处理结果实体</returns>
        public LSOUTPUT_银行间交易_银行间下行匹配回溯处理 RollBackMatch(IBankDownDealModel entity)
        {
            // DealNo takes DealConfirmNo and SelfTradeDir takes SelfEnreustDorection; the other
            // fields pass through unchanged.
            LSINPUT_银行间交易_银行间下行匹配回溯处理 args = new LSINPUT_银行间交易_银行间下行匹配回溯处理
            {
                DealNo = entity.DealConfirmNo,
                BankdownDealStatus = entity.BankdownDealStatus,
                DealtrType = entity.DealtrType,
                SelfTradeDir = entity.SelfEnreustDorection,
                DealTime = entity.DealTime
            };
            LSOUTPUT_银行间交易_银行间下行匹配回溯处理 result;
            try
            {
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_银行间下行匹配回溯处理.Call(args);

                if (result == null)
                {
                    throw new OException(Resources.RollBackMatchError, Resources.NullReturn, true);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.RollBackMatchError, e, true);
            }
            // The raw service output is returned and its ErrorNo is not inspected here, so the
            // caller has to read it.
            return result;
        }
        #endregion

        #region 银行间下行手工匹配处理
        /// <summary>
        /// 银行间下行手工匹配处理
        /// </summary>
        /// <param name="entity">匹配实体</param>
        /// <returns>处理结果实体</returns>
        public LSOUTPUT_银行间交易_银行间下行手工匹配处理 HandMatch(HandMatchEntity entity)
        {
            // DealNo is sent as a string, so entity.DealNo goes through ToString. Unlike
            // RollBackMatch, the instruction ids InsId and InsStockId are included.
            LSINPUT_银行间交易_银行间下行手工匹配处理 args = new LSINPUT_银行间交易_银行间下行手工匹配处理
            {
                DealNo = entity.DealNo.ToString(),
                BankdownDealStatus = entity.BankdownDealStatus,
                DealtrType = entity.DealtrType,
                InsId = entity.InsId,
                InsStockId = entity.InsStockId,
                SelfTradeDir = entity.SelfTradeDir,
                DealTime = entity.DealTime
            };
            LSOUTPUT_银行间交易_银行间下行手工匹配处理 result;
            try
            {
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_银行间下行手工匹配处理.Call(args);

                if (result == null)
                {
                    throw new OException(Resources.HandMatchError, Resources.NullReturn, true);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.HandMatchError, e, true);
            }
            // As in RollBackMatch, the reply is returned without an ErrorNo check.
            return result;
        }
        #endregion

        #region 买断式回购质押券设置完成处理
        /// <summary>
        /// 买断式回购质押券设置完成处理
        /// </summary>
        /// <param name="list">前台明细</param>
        /// <returns>返回参数Form list</returns>
        public List<OutRightRepoSetCompletedResultForm> SetCompleted(List<OutRightRepoSetCompletedViewModel> list)
        {
            return new List<OutRightRepoSetCompletedResultForm>();
        }
        #endregion

        #region 银行间指令撮合下达(债券撮合)
        /// <summary>
        /// 银行间指令撮合下达(买撮合-8112， 卖撮合-8311)
        /// </summary>
        /// <param name="args">债券买卖数据</param>
        /// <param name="isImplement">回调函数</param>
        /// <returns>银行间指令返回</returns>
        public BankOrderDetailOut MatchInsOrder(List<MatchOrderIn> args, IsImplement isImplement)
        {
            // Every header field (fund, asset, combination, market, dates, settle type, operator,
            // priority, warning flag) is taken from args[0] only. Per-bond fields are added
            // further down. An empty list throws ArgumentOutOfRangeException here, before any
            // service call.
            BankOrderDetailOut returnResult;
            LSINPUT_银行间指令_银行间债券撮合指令下达 inArgs = new LSINPUT_银行间指令_银行间债券撮合指令下达
            {
                FundId = args[0].FundId,
                AssetId = args[0].AssetId,
                CombiId = args[0].CombiId,
                MarketNo = args[0].MarketNo,
                ClearSpeed = args[0].ClearSpeed,
                InsBeginDate = args[0].InsBeginDate,
                InsEndDate = args[0].InsEndDate,
                YieldRateType = args[0].YieldType,
                FirstSettleType = args[0].FirstSettleType,
                TradeOperator = args[0].TradeOperator,
                InsPriority = args[0].InsPriority,
                RiskWarningInteractive = args[0].RiskWarnFlag,
                InvestType = (char)FixCommon.InvestType.银行间
            };

            // One detail row per MatchOrderIn, in list order, carrying the per-bond fields.
            // FaceNumber is scaled by 10000, so 2 becomes 20,000.
            for (int i = 0; i < args.Count; i++)
            {
                inArgs.InsbondmatchdetailIn.Add(new zl_oinsbondmatch_in
                {
                    ContactId = args[i].LinkManNo,
                    EntrustDirection = args[i].EntrustDirection,
                    FaceBalance = args[i].FaceNumber * 10000,
                    FullPrice = args[i].FullPrice,
                    InsBalance = args[i].SettleBalance,
                    InsPrice = args[i].InsPrice,
                    MatureYield = args[i].Yield,
                    ReportCode = args[i].StockCode,
                    TotalFee = args[i].TotalFee,
                    TradeRivalNo = args[i].RivalNo,
                    Remark = args[i].Remark
                });
            }

            LSOUTPUT_银行间指令_银行间债券撮合指令下达 StockResult;
            try
            {
                // Called through the FIX controller with the session CompanyId, like InsOrder.
                StockResult = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间债券撮合指令下达.Call(inArgs, GContext.Get<IAppSession>().CompanyId);
                if (StockResult == null)
                {
                    throw new OException(Resources.InsOrderError, Resources.NullReturn, true);
                }
            }
            catch (Exception e)
            {
                throw new OException(Resources.InsOrderError, e, true);
            }



            // This is the same two-pass flow as InsOrder. The first call runs with the caller's
            // warning flag. If any returned row has RiskWarningFlag '1', the rules go to the
            // callback. If the callback declines, or there is no callback, an empty
            // BankOrderDetailOut comes back and nothing is resubmitted.
            returnResult = MatchGetOrderDetailOut(StockResult);
            //处理是风控提示
            if (StockResult.InsdealdetailOutList.Exists(p => p.RiskWarningFlag == '1'))
            {
                //处理风控信息
                if (isImplement != null)
                {
                    // The rules must be built from the first-pass result, before StockResult is
                    // overwritten by the resubmission below.
                    List<RuleInfo> ruleList = MatchOrderConvertRule(returnResult, args);
                    // A true result leads to the resubmission below, with all detail rows
                    // unchanged.
                    if (!isImplement(ruleList))
                    {
                        return new BankOrderDetailOut();
                    }
                }
                else
                {
                    return new BankOrderDetailOut();
                }


                //调用接口
                inArgs.RiskWarningInteractive = '0';
                // inArgs keeps its detail rows, so only RiskWarningInteractive differs from the
                // first call.
                try
                {
                    StockResult = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间债券撮合指令下达.Call(inArgs, GContext.Get<IAppSession>().CompanyId);
                    if (StockResult == null)
                    {
                        throw new OException(Resources.InsOrderError, Resources.NullReturn, true);
                    }
                }
                catch (Exception e)
                {
                    throw new OException(Resources.InsOrderError, e, true);
                }


                // After resubmission, the result reflects only the second call. The warning
                // details from the first pass are discarded.
                returnResult = MatchGetOrderDetailOut(StockResult);
            }

            return returnResult;
        }
        #endregion

        #region 转换银行间指令返回的风险信息到风控模块转换实体(bond)
        /// <summary>
        /// 转换银行间指令返回的风险信息到风控模块转换实体
        /// </summary>
        /// <param name="orderOutList">银行间指令输出参数</param>
        /// <param name="orderIn">银行间指令输入参数</param>
        /// <returns>IList 银行间指令（相对于风控提供的实体list）</returns>
        private static List<RuleInfo> MatchOrderConvertRule(BankOrderDetailOut orderOutList, List<MatchOrderIn> orderIn)
        {
            // Used only by MatchInsOrder to build the callback list.
            List<RuleInfo> riskCheckError = new List<RuleInfo>();
            // The result rows are paired with orderIn by position, so row i is assumed to belong
            // to the i-th MatchOrderIn. If the service returns fewer rows than were sent, the
            // later inputs get no rules. If it returns more, orderIn[i] throws.
            for (int i = 0; i < orderOutList.LstOrderOut.Count; i++)
            {
                // Every risk row is scanned for each order row, so 3 order rows and 4 risk rows
                // make 12 comparisons. A risk row is added once for each order row whose InsId
                // equals its own.
                foreach (BankRiskOut Re in orderOutList.LstRiskOut)
                {
                    // Risk rows are attached to an instruction only through InsId. A risk row
                    // whose InsId matches no order row is dropped.
                    if (orderOutList.LstOrderOut[i].InsId == Re.InsId)
                    {
                        // Values come from the i-th input. EntrustAmount is FaceNumber as entered,
                        // and StockName is read from the stock cache for every rule.
                        riskCheckError.Add(new RuleInfo
                        {
                            AssetID = orderIn[i].AssetId,
                            CalcValue = Re.CalcValue,
                            CombiID = orderIn[i].CombiId,
                            CompareDirection = Re.CompareDirection.ToString(),
                            EntrustAmount = orderIn[i].FaceNumber,
                            EntrustDirection = orderIn[i].EntrustDirection,
                            EntrustPrice = orderIn[i].InsPrice,
                            FundID = orderIn[i].FundId,
                            MarketNo = orderIn[i].MarketNo,
                            Remark = Re.RemarkShort,
                            ReportCode = orderIn[i].StockCode,
                            StockName = GContext.Get<IClientCacheReader>().Stock.GetPK(orderIn[i].StockCode, orderIn[i].MarketNo).StockName,
                            RiskSerialNo = Re.RiskSerialNo,
                            RuleID = Re.RuleId,
                            RuleSummary = Re.RuleSummary,
                            RuleType = Re.RuleType,
                            SetValue = Re.SetValue,
                            WarnOperation = Re.WarnOperation,
                            DisplayUnit = Re.DisplayUnit,
                            EntrustAmountUnit = "手",
                            EntrustPriceUnit = "元"
                        });

                    }
                }
            }

            return riskCheckError;
        }
        #endregion

        #region 转换银行间成交确认返回的风险信息到风控模块转换实体(bond)

        /// <summary>
        /// 转换银行间指令返回的风险信息到风控模块转换实体
        /// </summary>
        /// <param name="orderOutList">银行间指令输出参数</param>
        /// <param name="args">银行间指令输入参数</param>
        /// <returns>IList 银行间指令（相对于风控提供的实体list）</returns>
        private static List<RuleInfo> MatchConfirmConvertRule(BankConfirmDetailOut orderOutList, List<MatchConfirmIn> args)
        {
            // Used only by MatchConfirm to build the callback list.
            List<RuleInfo> riskCheckError = new List<RuleInfo>();


            // Risk rows carry no key to their deal, and one deal may break several rules. With one
            // deal flagged every row is that deal's; otherwise row i goes with args[i], and rows past
            // the last input with the last one.
            int flagged = orderOutList.LstConfirmOut.FindIndex(o => o.RiskWarningFlag == '1');
            // Flags '0','1','0' give a first and last index of 1, so every risk row uses args[1].
            // Flags '1','0','1' give 0 and 2, so oneFlagged is false and pairing falls back to
            // position. With no '1' at all, flagged is -1 and oneFlagged is false.
            bool oneFlagged = flagged >= 0 && flagged == orderOutList.LstConfirmOut.FindLastIndex(o => o.RiskWarningFlag == '1');
            for (int i = 0; i < orderOutList.LstRiskOut.Count; i++)
            {
                BankRiskOut Re = orderOutList.LstRiskOut[i];
                // In the positional case, two inputs and three risk rows pair rows 0 and 1 with
                // args[0] and args[1], and row 2 with args[1], because Math.Min caps the index at
                // args.Count - 1.
                MatchConfirmIn orderIn = args[oneFlagged ? flagged : Math.Min(i, args.Count - 1)];

                // EntrustAmount is FaceNumber as entered, and the units are the literal strings 手
                // and 元, as in the single-bond converters.
                riskCheckError.Add(new RuleInfo
                {
                    AssetID = orderIn.AssetId,
                    CalcValue = Re.CalcValue,
                    CombiID = orderIn.CombiId,
                    CompareDirection = Re.CompareDirection.ToString(),
                    EntrustAmount = orderIn.FaceNumber,
                    EntrustDirection = orderIn.EntrustDirection,
                    EntrustPrice = orderIn.InsPrice,
                    FundID = orderIn.FundId,
                    MarketNo = orderIn.MarketNo,
                    Remark = Re.RemarkShort,
                    ReportCode = orderIn.StockCode,
                    RiskSerialNo = Re.RiskSerialNo,
                    RuleID = Re.RuleId,
                    RuleSummary = Re.RuleSummary,
                    RuleType = Re.RuleType,
                    SetValue = Re.SetValue,
                    WarnOperation = Re.WarnOperation,
                    DisplayUnit = Re.DisplayUnit,
                    EntrustAmountUnit = "手",
                    EntrustPriceUnit = "元"
                });
            }


            return riskCheckError;
        }
        #endregion

        #region 银行间指令下达-返回风险检查基类(bond)
        /// <summary>
        /// 银行间指令下达-返回
        /// </summary>
        /// <param name="result"> 银行间买卖指令返回</param>
        /// <returns>银行间指令下达-返回</returns>
        public BankOrderDetailOut MatchGetOrderDetailOut(LSOUTPUT_银行间指令_银行间债券撮合指令下达 result)
        {
            // ErrorNo is taken from InnerErrorNo rather than ErrorNo, and order rows get no
            // CompanyId.
            BankOrderDetailOut returnResult;
            // Unlike the single-bond converter, risk rows copy InsId and InsStockId, which
            // MatchOrderConvertRule needs to attach each risk row to its instruction.
            returnResult = new BankOrderDetailOut
            {
                LstOrderOut = result.InsdealdetailOutList.Select(x =>
                    new BankOrderOut
                    {
                        ErrorInfo = x.ErrorInfo,
                        ErrorNo = x.InnerErrorNo,
                        InsBatchSerialNo = x.InsBatchSerialNo,
                        InsId = x.InsId,
                        InsStatus = x.InsStatus,
                        InsStockId = x.InsStockId,
                        RiskWarningFlag = x.RiskWarningFlag
                    }).ToList(),
                LstRiskOut = result.InsriskOutList.Select(y => new BankRiskOut
                {
                    CalcValue = y.CalcValue,
                    CompareDirection = y.CompareDirection,
                    ControlLayer = y.ControlLayer,
                    DisplayUnit = y.DisplayUnit,
                    FactLayerId = y.FactLayerId,
                    InsId = y.InsId,
                    InsStockId = y.InsStockId,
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
            return returnResult;
        }
        #endregion

        #region 银行间指令下达-返回风险检查基类(bond)

        /// <summary>
        /// 银行间指令下达-返回
        /// </summary>
        /// <param name="result"> 银行间买卖指令返回</param>
        /// <returns>银行间指令下达-返回</returns>
        public BankConfirmDetailOut MatchGetConfirmDetailOut(LSOUTPUT_银行间交易_债券撮合成交确认服务 result)
        {
            // Same mapping as GetConfirmDetailOut, for the match confirm reply. Its risk rows
            // carry no deal key, hence the pairing rule in MatchConfirmConvertRule.
            BankConfirmDetailOut returnResult;
            returnResult = new BankConfirmDetailOut
            {
                LstConfirmOut = result.JyOinterbankDealconfirmOutparam.Select(x =>
                    new BankConfirmOut
                    {
                        ErrorInfo = x.ErrorInfo,
                        ErrorNo = x.ErrorNo,
                        ErrorPathInfo = x.ErrorPathinfo,
                        ConfirmNo = x.RealdealSerialNo,
                        RiskWarningFlag = x.RiskWarningFlag
                    }).ToList(),
                LstRiskOut = result.JyOinterbankRiskdetailOutparam.Select(y => new BankRiskOut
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
            return returnResult;
        }
        #endregion

        #region 银行间指令下达--转换对象

        /// <summary>
        /// 银行间指令下达--转换对象
        /// </summary>
        /// <param name="param">银行间指令下达--结果集</param>
        /// <param name="args">银行间指令下达--输入参数</param>
        /// <returns>银行间前台返回对象</returns>
        public BankInsResult converInsOut(BankOrderOut param, MatchOrderIn args)
        {
            // Overload for one match instruction: the reply status plus the values of the matching
            // MatchOrderIn, with FaceNumber unscaled.
            BankInsResult result = new BankInsResult
            {
                ErrorInfo = param.ErrorInfo,
                ErrorNo = param.ErrorNo,
                InsBatchId = param.InsBatchSerialNo,
                InsStatus = param.InsStatus,
                InsId = param.InsId,

                FundID = args.FundId,
                AssetID = args.AssetId,
                CombiID = args.CombiId,
                ReportCode = args.StockCode,
                StockName = args.StockName,
                EntrustDirection = args.EntrustDirection,
                NetPrice = args.InsPrice,
                FaceBalance = args.FaceNumber,
                SettleBalance = args.SettleBalance,
                InsPriority = args.InsPriority
            };


            return result;

        }
        #endregion

        #region 银行间成交确认--转换对象(bond)

        /// <summary>
        /// 银行间成交确认--转换对象
        /// </summary>
        /// <param name="param">银行间成交确认--结果集</param>
        /// <param name="args">银行间成交确认--输入参数</param>
        /// <returns>银行间成交确认前台对象</returns>
        public BankConfirmResult converConfirmOut_Match(BankConfirmOut param, MatchConfirmIn args)
        {
            // Match counterpart of converConfirmOut. The caller supplies the MatchConfirmIn that
            // belongs to this reply row.
            BankConfirmResult result = new BankConfirmResult
            {
                ErrorInfo = param.ErrorInfo,
                ErrorNo = param.ErrorNo,
                ConfirmNo = param.ConfirmNo,
                FundID = args.FundId,
                AssetID = args.AssetId,
                CombiID = args.CombiId,
                ReportCode = args.StockCode,
                StockName = args.StockName,
                EntrustDirection = args.EntrustDirection,
                NetPrice = args.InsPrice,
                FaceBalance = args.FaceNumber,
                SettleBalance = args.SettleBalance
            };


            return result;

        }
        #endregion        

        #region 银行间债券撮合指令风险
        /// <summary>
        /// 银行间债券撮合指令风险
        /// </summary>
        /// <param name="baseForm">父窗体</param>
        /// <param name="args">data model</param>
        /// <returns>flag</returns>
        public bool MatchRiskService(Form baseForm, MatchRiskServiceInParam args)
        {
            //测试风险调用风控接口
            LSINPUT_银行间指令_银行间债券撮合指令风控试算 riskArgs = new LSINPUT_银行间指令_银行间债券撮合指令风控试算();
            // Unlike the other trials, the caller builds the detail rows: InsRiskCheckInList is
            // added as given, and InvestType also comes from args instead of being fixed.
            try
            {
                riskArgs.AssetId = args.AssetId;
                riskArgs.ClearSpeed = args.ClearSpeed;
                riskArgs.CombiId = args.CombiId;
                riskArgs.FirstSettleType = args.FirstSettleType;
                riskArgs.FundId = args.FundId;
                riskArgs.InsBeginDate = args.InsBeginDate;
                riskArgs.InsEndDate = args.InsEndDate;
                // AddRange keeps the caller's order and each row's RiskContextId, which
                // converRule_Match uses to pair risk rows back to their inputs.
                riskArgs.InsbondmatchdetailIn.AddRange(args.InsRiskCheckInList);
                riskArgs.InvestType = args.InvestType;
                riskArgs.MarketNo = args.MarketNo;
                riskArgs.TradeOperator = args.TradeOperator;
                riskArgs.YieldRateType = args.YieldRateType;

                // No company id argument is passed, as in the other trials.
                LSOUTPUT_银行间指令_银行间债券撮合指令风控试算 riskBackResult = GContext.Get<LSControllerFIX>().LS_银行间指令_银行间债券撮合指令风控试算.Call(riskArgs);
                // A non-zero ErrorNo stops the trial with false. The error grid appears only when
                // there are risk rows to build it from.
                if (riskBackResult.ErrorNo != 0)
                {
                    // convertError_Match builds one row per risk row, not a single row as in the
                    // single-bond trial.
                    List<BankRiskCheckError> Error = convertError_Match(riskBackResult, args);
                    if (Error.Count > 0)
                    {
                        ResultForm.ShowCustomInfo<BankRiskCheckError>(baseForm, Error, Resources.TestRisk, true, Resources.Test, "FixCommon.RiskJudgeFlag", "bizPage");
                    }
                    return false;
                }
                // Rule hits also return false, even when the preview is only informational. The
                // method returns true only when there is no error and no risk row.
                if (riskBackResult.InsbankriskOut.Count > 0)
                {
                    //规则
                    List<RuleInfo> ruleList = converRule_Match(riskBackResult, args);
                    if (ruleList.Count > 0)
                    {
                        // count is the number of instructions in the batch, not the number of
                        // rules. The single-bond and repo trials pass 1 here.
                        int count = args.InsRiskCheckInList.Count;
                        // The labels are the same as in the bond trial: direction, face total, net
                        // price and instruction.
                        RuleJudge.JudgeForPreview(ruleList, count, true, TriggerRuleSource.订单录入, baseForm, Resources.委托方向, Resources.券面总额, Resources.净价, Resources.指令);
                    }
                    return false;
                }
                // Reached only with ErrorNo 0 and no risk rows, the same success rule as the other
                // trials.
                OMsgBoxUtility.ShowTips(baseForm, Resources.TestRiskSuccess, true);
                return true;
            }
            catch (Exception e)
            {
                throw new OException(Resources.TestRiskFail, e, true);
            }
        }
        /// <summary>
        /// 银行间指令下达-转换错误信息对象--（买现券 , 卖现券）
        /// </summary>
        /// <param name="pOut">银行间买卖指令风控试算-out</param>
        /// <param name="args">银行间买卖指令风控试算-in</param>
        /// <returns>风控错误信息模型(债券买卖)</returns>
        private static List<BankRiskCheckError> convertError_Match(LSOUTPUT_银行间指令_银行间债券撮合指令风控试算 pOut, MatchRiskServiceInParam args)
        {
            // Called only when ErrorNo is non-zero. An empty risk list yields no rows, and then no
            // grid is shown.
            List<BankRiskCheckError> riskCheckError = new List<BankRiskCheckError>();
            if (pOut.InsbankriskOut.Count > 0)
            {
                // One error row is produced per risk row. Row i reads index i from ListReportCode,
                // ListAssetId, ListFundId, ListCombiId and InsRiskCheckInList, so each of those
                // lists needs at least as many entries as InsbankriskOut.
                for (int i = 0; i < pOut.InsbankriskOut.Count; i++)
                {
                    // The market is fixed to interbank for the lookup, and ListReportCode[i]
                    // supplies the code.
                    IStockCache cache = GContext.Get<IClientCacheReader>().Stock.GetPK(args.ListReportCode[i], (int)BondMarket.银行间市场);
                    // Direction, price and target come from the i-th input row, with InsBalance as
                    // the target value. ErrorNo and ErrorInfo are the same call-level values on
                    // every row.
                    BankRiskCheckError Error = new BankRiskCheckError
                    {
                        AssetId = args.ListAssetId[i],
                        FundId = args.ListFundId[i],
                        CombiId = args.ListCombiId[i],
                        StockCode = cache.ReportCode,
                        StockName = cache.StockName,
                        EntrustDirect = args.InsRiskCheckInList[i].EntrustDirection,
                        LimitPrice = args.InsRiskCheckInList[i].InsPrice,
                        TargetValue = args.InsRiskCheckInList[i].InsBalance,
                        ErrorNo = pOut.ErrorNo,
                        ErrorInfo = pOut.ErrorInfo,
                        ErrorPathInfo = ""
                    };
                    riskCheckError.Add(Error);
                }
            }

            return riskCheckError;
        }
        /// <summary>
        /// 银行间指令下达-转换规则对象（债券现货买卖）
        /// </summary>
        /// <param name="paramOut">银行间指令下达-风控试算-out</param>
        /// <param name="args">银行间指令下达-风控试算-in</param>
        /// <returns>风控规则提示值对象（债券现货买卖）</returns>
        private static List<RuleInfo> converRule_Match(LSOUTPUT_银行间指令_银行间债券撮合指令风控试算 paramOut, MatchRiskServiceInParam args)
        {
            // Pairs by RiskContextId, so unlike convertError_Match the order of the risk rows does
            // not matter.
            List<RuleInfo> riskCheckError = new List<RuleInfo>();
            if (paramOut.InsbankriskOut.Count > 0)
            {
                for (int i = 0; i < paramOut.InsbankriskOut.Count; i++)
                {
                    // With 3 risk rows and 2 inputs the inner loop runs 6 times. A risk row adds
                    // one RuleInfo for each input whose RiskContextId equals its own.
                    oinsbankbondmatchriskdetail item = paramOut.InsbankriskOut[i];
                    // Risk rows are matched to inputs by RiskContextId. An input with several
                    // matching risk rows gets one RuleInfo each, and a risk row matching no input
                    // is dropped.
                    for (int j = 0; j < args.InsRiskCheckInList.Count; j++)
                    {
                        if (item.RiskContextId == args.InsRiskCheckInList[j].RiskContextId)
                        {
                            // ListReportCode, ListAssetId, ListFundId and ListCombiId are read at
                            // index j, so they must line up with InsRiskCheckInList.
                            IStockCache cache = GContext.Get<IClientCacheReader>().Stock.GetPK(args.ListReportCode[j], (int)BondMarket.银行间市场);
                            // EntrustAmount is the input's FaceBalance divided by 10000, so
                            // 300,000 becomes 30. The three unit fields come from args rather than
                            // from fixed resources.
                            riskCheckError.Add(new RuleInfo
                            {
                                AssetID = args.ListAssetId[j],
                                CalcValue = item.CalcValue,
                                CombiID = args.ListCombiId[j],
                                CompareDirection = item.CompareDirection.ToString(),
                                EntrustAmount = args.InsRiskCheckInList[j].FaceBalance / 10000,
                                EntrustDirection = args.InsRiskCheckInList[j].EntrustDirection,
                                EntrustPrice = args.InsRiskCheckInList[j].InsPrice,
                                FundID = args.ListFundId[j],
                                MarketNo = cache.MarketNo,
                                Remark = item.RemarkShort,
                                ReportCode = cache.ReportCode,
                                RiskSerialNo = item.RiskSerialNo,
                                RuleID = item.RuleId,
                                RuleSummary = item.RuleSummary,
                                RuleType = item.RuleType,
                                SetValue = item.SetValue,
                                WarnOperation = item.WarnOperation,
                                DisplayUnit = item.DisplayUnit,
                                EntrustAmountUnit = args.EntrustAmountUnit,
                                EntrustPriceCurrencyNo = args.EntrustPriceCurrencyNo,
                                EntrustPriceUnit = args.EntrustPriceUnit
                            });
                        }
                    }
                }
            }
            return riskCheckError;
        }
        #endregion

        #region 银行间债券撮合指令成交确认
        /// <summary>
        ///  银行间债券撮合指令成交确认
        /// </summary>
        /// <param name="args">银行间现券买卖撮合模型</param>
        /// <param name="isImplement">回调函数</param>
        /// <returns>银行间成交确认返回</returns>
        public BankConfirmDetailOut MatchConfirm(List<MatchConfirmIn> args, IsImplement isImplement)
        {
            // FundId, AssetId, CombiId and ClearSpeed come from args[0], and the market is fixed
            // to interbank. An empty list therefore throws ArgumentOutOfRangeException before any
            // request is sent.
            BankConfirmDetailOut returnResult;

            //银行间成交确认服务
            LSINPUT_银行间交易_债券撮合成交确认服务 inArgs = new LSINPUT_银行间交易_债券撮合成交确认服务
            {
                FundId = args[0].FundId,
                AssetId = args[0].AssetId,
                CombiId = args[0].CombiId,
                MarketNo = (int)BondMarket.银行间市场,
                ClearSpeed = args[0].ClearSpeed
            };

            for (int i = 0; i < args.Count; i++)
            {
                MatchConfirmIn temp = args[i];
                // One confirm row per input, in list order. FaceNumber is scaled by 10000, and the
                // session OperatorNo is written into each row.
                inArgs.JyOinterbankBondmatchconfirmInparam.Add(new jy_ointerbank_bondmatchconfirm
                {
                    ReportCode = temp.StockCode,
                    InvestType = (char)FixCommon.InvestType.银行间,
                    NetPrice = temp.InsPrice,
                    FullPrice = temp.FullPrice,
                    SettleType = temp.FirstSettleType,
                    Intr = temp.TotalInterest,
                    MatureYield = temp.Yield,
                    FaceBalance = temp.FaceNumber * 10000,
                    DealBalance = temp.SettleBalance,
                    TotalFee = temp.TotalFee,
                    DealNo = temp.OutDealNo,
                    TradeRivalNo = temp.RivalNo,
                    ContactId = temp.LinkManNo,
                    InsId = temp.InsId,
                    InsStockId = temp.InsStockId,
                    OperatorNo = GContext.Get<IAppSession>().OperatorNo,
                    Remark = temp.TradeRemark
                });
            }


            LSOUTPUT_银行间交易_债券撮合成交确认服务 result;
            try
            {
                // Called with the session CompanyId. A null reply and any exception both surface
                // under the literal title used for this service.
                result = GContext.Get<LSControllerFIX>().LS_银行间交易_债券撮合成交确认服务.Call(inArgs, GContext.Get<IAppSession>().CompanyId);
                if (result == null)
                {
                    throw new OException("银行间交易-债券撮合成交确认服务报错", Resources.NullReturn, true);
                }
            }
            catch (Exception e)
            {
                throw new OException("银行间交易-债券撮合成交确认服务报错", e, true);
            }
            // A service-level error throws, so the risk check below only runs on a call that
            // succeeded as a whole.
            if (result.ErrorNo != 0)
            {
                throw new OException("银行间交易-债券撮合成交确认服务报错", result.ErrorInfo, true);
            }
            // Converted before the flag check, so MatchConfirmConvertRule can read all the risk
            // rows.
            returnResult = MatchGetConfirmDetailOut(result);
            //处理是风控提示
            if (result.JyOinterbankDealconfirmOutparam.Exists(p => p.RiskWarningFlag == '1'))
            {
                //处理风控信息
                if (isImplement != null)
                {
                    // Rules are built from the first result. This relies on the pairing in
                    // MatchConfirmConvertRule (the one flagged deal, else by position).
                    List<RuleInfo> ruleList = MatchConfirmConvertRule(returnResult, args);
                    // As in BondConfirm, approval returns the single call's result and nothing is
                    // resubmitted.
                    if (!isImplement(ruleList))
                    {
                        return new BankConfirmDetailOut();
                    }
                }
                else
                {
                    return new BankConfirmDetailOut();
                }
            }
            return returnResult;
        }
        #endregion
    }
}
