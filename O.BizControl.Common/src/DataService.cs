/*
 * Wraps calls to back-end service controllers obtained from GContext. RefreshExchangeRate loads
 * four currency rates into the shared ExchangeRateInfo values. Each of the other methods passes
 * one input to a single service call and returns its output. Every query method turns a null
 * output into an OException carrying the localized no-results message. Any exception raised inside
 * a query method, including that one, is caught and rethrown wrapped in a new OException with the
 * same title, while RefreshExchangeRate raises its missing-rate errors after its try block, so
 * those reach the caller unwrapped.
 */
using System;
using System.Collections.Generic;

using AMF.GlobalContext;
using AMF.Common;
using AMF.Cache;
using QUAVERA = AMF.Cache.EquityCache;
using AMF.Service;
using AMF.Service.OP;
using AMF.Service.EQ;

namespace O.BizControl.Common
{
    /// <summary>
    /// 数据申请服务
    /// </summary>
    public class DataService
    {
        /// <summary>
        /// 汇率变动
        /// </summary>
        public void RefreshExchangeRate()
        {
            // One flag per currency records whether a usable rate was stored. The checks after the
            // try block read them, so a currency whose lookups all fail leaves its flag false and
            // triggers its own error.
            bool HKDflag = false;
            bool USDflag = false;
            bool CADflag = false;
            bool JPYflag = false;
            try
            {
                // A single input object is reused for every lookup and only the currency pair
                // changes between calls, so ExrateSetNo stays 0 for all of them.
                LSINPUT_基础信息_汇率信息获取 input = new LSINPUT_基础信息_汇率信息获取();
                input.ExrateSetNo = 0;

                #region 港币
                input.SourceCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyHKD;
                input.TargetCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyRMB;
                System.Collections.Generic.List<LSOUTPUT_基础信息_汇率信息获取> outputs = AMF.GlobalContext.GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input);
                // The zero check on ExchangeUnitAmount guards the divisions below. A null or empty
                // result, or a zero unit amount, leaves the four HKD values unchanged and the flag
                // false; HKD has no reversed-pair retry, unlike the other currencies.
                if (outputs != null && outputs.Count > 0 && !NumberHelper.DoubleEqualZero(outputs[0].ExchangeUnitAmount))
                {
                    // Each price is quoted per ExchangeUnitAmount units, so dividing gives the
                    // value for one unit: a DirectExchangePrice of 90 with a unit amount of 100
                    // stores 0.9. The mid, bid and ask prices are scaled the same way.
                    ExchangeRateInfo.HKDExchangeRate = outputs[0].DirectExchangePrice / outputs[0].ExchangeUnitAmount;
                    ExchangeRateInfo.HKDMidRate = outputs[0].MidPrice / outputs[0].ExchangeUnitAmount;
                    ExchangeRateInfo.HKDBidRate = outputs[0].BidPriceCurrency / outputs[0].ExchangeUnitAmount;
                    ExchangeRateInfo.HKDAskRate = outputs[0].AskPrice / outputs[0].ExchangeUnitAmount;

                    HKDflag = true;
                }
                else
                {
                    HKDflag = false;
                }
                #endregion

                #region 美元
                // The USD rate is looked up on the HKD-to-USD pair first, and only that pair's
                // direct price is stored, not mid, bid or ask values.
                input.SourceCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyHKD;
                input.TargetCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyUSD;
                System.Collections.Generic.List<LSOUTPUT_基础信息_汇率信息获取> outputs_01 = AMF.GlobalContext.GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input);
                if (outputs_01 != null && outputs_01.Count > 0 && !NumberHelper.DoubleEqualZero(outputs_01[0].ExchangeUnitAmount))
                {
                    ExchangeRateInfo.USDExchangeRate = outputs_01[0].DirectExchangePrice / outputs_01[0].ExchangeUnitAmount;

                    USDflag = true;
                }
                else
                {
                    // When the forward pair gives no usable row, the reversed pair is tried. The
                    // input is left reversed afterwards, which is harmless because every later
                    // section sets both currencies again before calling.
                    input.SourceCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyUSD;
                    input.TargetCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyHKD;
                    System.Collections.Generic.List<LSOUTPUT_基础信息_汇率信息获取> outputs_02 = AMF.GlobalContext.GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input);
                    // Here DirectExchangePrice is the divisor, so it is the field checked for zero
                    // instead of the unit amount.
                    if (outputs_02 != null && outputs_02.Count > 0 && !NumberHelper.DoubleEqualZero(outputs_02[0].DirectExchangePrice))
                    {
                        // Dividing the unit amount by the reversed quote turns it back into the
                        // forward direction: a unit amount of 100 and a direct price of 780 store
                        // about 0.128.
                        ExchangeRateInfo.USDExchangeRate = outputs_02[0].ExchangeUnitAmount / outputs_02[0].DirectExchangePrice;

                        USDflag = true;
                    }
                    else
                    {
                        USDflag = false;
                    }
                }
                #endregion

                #region 加币
                // Same forward-then-reversed lookup as for USD, using the HKD-to-CAD pair and
                // storing only CADExchangeRate.
                input.SourceCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyHKD;
                input.TargetCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyCAD;
                System.Collections.Generic.List<LSOUTPUT_基础信息_汇率信息获取> outputs_03 = AMF.GlobalContext.GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input);
                if (outputs_03 != null && outputs_03.Count > 0 && !NumberHelper.DoubleEqualZero(outputs_03[0].ExchangeUnitAmount))
                {
                    ExchangeRateInfo.CADExchangeRate = outputs_03[0].DirectExchangePrice / outputs_03[0].ExchangeUnitAmount;

                    CADflag = true;
                }
                else
                {
                    input.SourceCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyCAD;
                    input.TargetCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyHKD;
                    System.Collections.Generic.List<LSOUTPUT_基础信息_汇率信息获取> outputs_04 = AMF.GlobalContext.GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input);
                    if (outputs_04 != null && outputs_04.Count > 0 && !NumberHelper.DoubleEqualZero(outputs_04[0].DirectExchangePrice))
                    {
                        ExchangeRateInfo.CADExchangeRate = outputs_04[0].ExchangeUnitAmount / outputs_04[0].DirectExchangePrice;

                        CADflag = true;
                    }
                    else
                    {
                        CADflag = false;
                    }
                }
                #endregion

                #region 日元
                // Same forward-then-reversed lookup as for USD, using the HKD-to-JPY pair and
                // storing only JPYExchangeRate.
                input.SourceCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyHKD;
                input.TargetCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyJPY;
                System.Collections.Generic.List<LSOUTPUT_基础信息_汇率信息获取> outputs_05 = AMF.GlobalContext.GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input);
                if (outputs_05 != null && outputs_05.Count > 0 && !NumberHelper.DoubleEqualZero(outputs_05[0].ExchangeUnitAmount))
                {
                    ExchangeRateInfo.JPYExchangeRate = outputs_05[0].DirectExchangePrice / outputs_05[0].ExchangeUnitAmount;

                    JPYflag = true;
                }
                else
                {
                    input.SourceCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyJPY;
                    input.TargetCurrencyNo = QUAVERA.EquityConst.ExchangeCurrencyHKD;
                    System.Collections.Generic.List<LSOUTPUT_基础信息_汇率信息获取> outputs_06 = AMF.GlobalContext.GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input);
                    if (outputs_06 != null && outputs_06.Count > 0 && !NumberHelper.DoubleEqualZero(outputs_06[0].DirectExchangePrice))
                    {
                        ExchangeRateInfo.JPYExchangeRate = outputs_06[0].ExchangeUnitAmount / outputs_06[0].DirectExchangePrice;

                        JPYflag = true;
                    }
                    else
                    {
                        JPYflag = false;
                    }
                }
                #endregion

            }
            catch (System.Exception ex)
            {
                // Only the message of the caught exception is passed on. Rates written to
                // ExchangeRateInfo before the failure stay updated, and the flag checks below are
                // never reached.
                throw new OException("基础信息服务", ex.Message, false);
            }

            // The checks run in a fixed order, so when several currencies fail only the first one
            // found missing (HKD, then USD, CAD, JPY) is reported. Rates stored for currencies
            // that succeeded remain in ExchangeRateInfo.
            if (HKDflag == false)
            {
                throw new OException("基础信息服务", "无法获取HKD兑RMB的汇率！", false);
            }
            if (USDflag == false)
            {
                throw new OException("基础信息服务", "无法获取USD兑RMB的汇率！", false);
            }
            if (CADflag == false)
            {
                throw new OException("基础信息服务", "无法获取CAD兑RMB的汇率！", false);
            }
            if (JPYflag == false)
            {
                throw new OException("基础信息服务", "无法获取JPY兑RMB的汇率！", false);
            }
        }

        /// <summary>
        /// 业绩报酬计提查询
        /// </summary>
        /// <returns></returns>
        public LSOUTPUT_产品附加信息_业绩报酬计提查询 FundShareQuery()
        {
            try
            {
                // The service call takes no input, and its output is returned unchanged when not
                // null.
                LSOUTPUT_产品附加信息_业绩报酬计提查询 output =
                    AMF.GlobalContext.GContext.Get<LSControllerOP>().LS_产品附加信息_业绩报酬计提查询.Call();
                if (output == null)
                {
                    // This exception is raised inside the try block, so the catch below wraps it
                    // again in a second OException with the same title.
                    throw new OException("相关产品", AMF.GlobalContext.GContext.Get<ILocalMessage>().GetMessage(MessageKey.MSG_PUBLIC_NORESULTS), true);
                }
                return output;
            }
            catch (Exception ex)
            {
                throw new OException("相关产品", ex, true);
            }
        }

        /// <summary>
        /// 单元信息查询
        /// </summary>
        /// <returns></returns>
        public LSOUTPUT_指定交易_单元信息查询 AssetShareQuery()
        {
            try
            {
                LSINPUT_指定交易_单元信息查询 input = new LSINPUT_指定交易_单元信息查询();
                // The lookup is scoped to the company of the current session, read from
                // IAppSession, rather than taken from the caller.
                input.CompanyId = AMF.GlobalContext.GContext.Get<IAppSession>().CompanyId;
                LSOUTPUT_指定交易_单元信息查询 output =
                    AMF.GlobalContext.GContext.Get<LSControllerEQ>().LS_指定交易_单元信息查询.Call(input);
                if (output != null)
                {
                    return output;
                }
                else
                {
                    throw new OException("相关产品", AMF.GlobalContext.GContext.Get<ILocalMessage>().GetMessage(MessageKey.MSG_PUBLIC_NORESULTS), true);
                }
            }
            catch (Exception ex)
            {
                throw new OException("相关产品", ex, true);
            }
        }

        /// <summary>
        /// 产品详情查询
        /// </summary>
        /// <returns></returns>
        public LSOUTPUT_证投用户公共_产品详细信息查询 FundShareQuery(LSINPUT_证投用户公共_产品详细信息查询 input)
        {
            try
            {
                // Overload of the parameterless FundShareQuery that calls a different service, the
                // product detail query, passing the caller's input unchanged.
                LSOUTPUT_证投用户公共_产品详细信息查询 output = AMF.GlobalContext.GContext.Get<LSControllerOP>().LS_证投用户公共_产品详细信息查询.Call(input);
                if (output == null)
                {
                    throw new OException("产品查询", AMF.GlobalContext.GContext.Get<ILocalMessage>().GetMessage(MessageKey.MSG_PUBLIC_NORESULTS), true);
                }
                return output;
            }
            catch (Exception ex)
            {
                throw new OException("产品查询", ex, true);
            }
        }

        /// <summary>
        /// 单元详细信息查询
        /// </summary>
        /// <returns></returns>
        public LSOUTPUT_证投用户公共_单元详细信息查询 AssetShareQuery(LSINPUT_证投用户公共_单元详细信息查询 input)
        {
            try
            {
                // Unlike the parameterless AssetShareQuery, which uses LSControllerEQ and builds
                // its own input, this overload uses LSControllerOP and passes the caller's input
                // through.
                LSOUTPUT_证投用户公共_单元详细信息查询 output = AMF.GlobalContext.GContext.Get<LSControllerOP>().LS_证投用户公共_单元详细信息查询.Call(input);
                if (output != null)
                {
                    return output;
                }
                else
                {
                    throw new OException("指定交易_单元详细信息查询", AMF.GlobalContext.GContext.Get<ILocalMessage>().GetMessage(MessageKey.MSG_PUBLIC_NORESULTS), true);
                }
            }
            catch (Exception ex)
            {
                throw new OException("指定交易_单元详细信息查询", ex, true);
            }
        }

        /// <summary>
        /// 投资组操作
        /// </summary>
        /// <returns></returns>
        public LSOUTPUT_证投用户公共_投资组操作 FundgroupMod(LSINPUT_证投用户公共_投资组操作 input)
        {
            try
            {
                // One service call serves every operation on an investment group; what it does
                // depends entirely on the caller's input.
                LSOUTPUT_证投用户公共_投资组操作 output = AMF.GlobalContext.GContext.Get<LSControllerOP>().LS_证投用户公共_投资组操作.Call(input);
                if (output != null)
                {
                    return output;
                }
                else
                {
                    throw new OException("投资组操作", AMF.GlobalContext.GContext.Get<ILocalMessage>().GetMessage(MessageKey.MSG_PUBLIC_NORESULTS), true);
                }
            }
            catch (Exception ex)
            {
                throw new OException("投资组操作", ex, true);
            }
        }

        /// <summary>
        /// 投资组查询
        /// </summary>
        /// <returns></returns>
        public LSOUTPUT_证投用户公共_投资组查询 FundgroupQuery(LSINPUT_证投用户公共_投资组查询 input)
        {
            try
            {
                // A null output is reported as no results; an output that is present is returned
                // even if it holds no rows.
                LSOUTPUT_证投用户公共_投资组查询 output = AMF.GlobalContext.GContext.Get<LSControllerOP>().LS_证投用户公共_投资组查询.Call(input);
                if (output != null)
                {
                    return output;
                }
                else
                {
                    throw new OException("查询投资组", AMF.GlobalContext.GContext.Get<ILocalMessage>().GetMessage(MessageKey.MSG_PUBLIC_NORESULTS), true);
                }
            }
            catch (Exception ex)
            {
                throw new OException("查询投资组", ex, true);
            }
        }

        /// <summary>
        /// 序列号批量获取
        /// </summary>
        /// <returns></returns>
        public LSOUTPUT_证投系统公共_序列号批量获取 GetSerialNo(LSINPUT_证投系统公共_序列号批量获取 input)
        {
            try
            {
                // Failures here are reported under the title 查询投资组, the same title FundgroupQuery
                // uses.
                LSOUTPUT_证投系统公共_序列号批量获取 output = AMF.GlobalContext.GContext.Get<LSControllerOP>().LS_证投系统公共_序列号批量获取.Call(input);
                if (output != null)
                {
                    return output;
                }
                else
                {
                    throw new OException("查询投资组", AMF.GlobalContext.GContext.Get<ILocalMessage>().GetMessage(MessageKey.MSG_PUBLIC_NORESULTS), true);
                }
            }
            catch (Exception ex)
            {
                throw new OException("查询投资组", ex, true);
            }
        }
    }
}
