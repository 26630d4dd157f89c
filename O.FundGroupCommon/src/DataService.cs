/*
 * Wraps remote service calls made through controllers fetched from GContext. RefreshExchangeRate
 * loads RMB exchange rates for HKD, USD, CAD and JPY into ExchangeRateInfo. For USD, CAD and JPY
 * it falls back to the reverse-direction rate and inverts it when the direct rate is missing. It
 * notes per currency whether a rate was found and throws after all lookups if any is missing.
 * Every other method forwards one request to a controller, turns a null reply into an OException
 * and wraps any failure in OException with the same message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using AMF.GlobalContext;
using AMF.Common;
using AMF.Service;
using AMF.Service.OP;
using AMF.Service.EQ;
using AMF.Cache;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 数据服务
    /// </summary>
    public class DataService
    {
        /// <summary>
        /// 刷新汇率
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshExchangeRate()
        {
            // Each flag records whether its currency got a usable rate. The flags are checked only
            // after the try block, so a missing rate is reported with its own message and is not
            // caught and rewrapped by the catch below.
            bool getHKD = false;
            bool getUSD = false;
            bool getCAD = false;
            bool getJPY = false;

            try
            {
                #region 港币
                //直接汇率
                LSINPUT_基础信息_汇率信息获取 input1 = new LSINPUT_基础信息_汇率信息获取();
                // Set number 0 and the RMB-to-HKD direction are passed as given. HKD, unlike the
                // other three currencies, has no reverse lookup, so a missing or zero-unit row
                // fails the refresh.
                input1.ExrateSetNo = 0;
                input1.SourceCurrencyNo = "RMB";
                input1.TargetCurrencyNo = "HKD";
                // The service returns a list, and only element 0 is read. A null or empty list
                // counts as not found.
                List<LSOUTPUT_基础信息_汇率信息获取> rateList1 = GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input1);
                //间接汇率
                if (rateList1 != null && rateList1.Count > 0 && !rateList1[0].ExchangeUnitAmount.DoubleEqualZero())
                {
                    // Each price is divided by ExchangeUnitAmount to give a rate per single unit,
                    // e.g. DirectExchangePrice 90 over ExchangeUnitAmount 100 gives 0.9. The zero
                    // check above keeps the divisor nonzero. HKD is the only currency that also
                    // stores mid, bid and ask rates.
                    ExchangeRateInfo.HKDExchangeRate = rateList1[0].DirectExchangePrice / rateList1[0].ExchangeUnitAmount;
                    ExchangeRateInfo.HKDMidRate = rateList1[0].MidPrice / rateList1[0].ExchangeUnitAmount;
                    ExchangeRateInfo.HKDBidRate = rateList1[0].BidPriceCurrency / rateList1[0].ExchangeUnitAmount;
                    ExchangeRateInfo.HKDAskRate = rateList1[0].AskPrice / rateList1[0].ExchangeUnitAmount;
                    getHKD = true;
                }
                else
                {
                    getHKD = false;
                }
                #endregion

                #region 美元
                //直接汇率
                LSINPUT_基础信息_汇率信息获取 input2 = new LSINPUT_基础信息_汇率信息获取();
                input2.ExrateSetNo = 0;
                input2.SourceCurrencyNo = "RMB";
                input2.TargetCurrencyNo = "USD";
                List<LSOUTPUT_基础信息_汇率信息获取> rateList2 = GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input2);
                //间接汇率
                if (rateList2 != null && rateList2.Count > 0 && !rateList2[0].ExchangeUnitAmount.DoubleEqualZero())
                {
                    // Only the direct rate is stored for USD, and no mid, bid or ask values are
                    // written.
                    ExchangeRateInfo.USDExchangeRate = rateList2[0].DirectExchangePrice / rateList2[0].ExchangeUnitAmount;
                    getUSD = true;
                }
                else
                {
                    // Fallback: query the opposite direction, USD-to-RMB, and invert it. The
                    // fraction below is flipped to unit amount over price, so the zero check moves
                    // to DirectExchangePrice.
                    input2 = new LSINPUT_基础信息_汇率信息获取();
                    input2.ExrateSetNo = 0;
                    input2.SourceCurrencyNo = "USD";
                    input2.TargetCurrencyNo = "RMB";
                    rateList2 = GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input2);
                    if (rateList2 != null && rateList2.Count > 0 && !rateList2[0].DirectExchangePrice.DoubleEqualZero())
                    {
                        // Worked example: ExchangeUnitAmount 100 and DirectExchangePrice 700 give
                        // 100 / 700 ≈ 0.1429, the inverse of the reverse row's 7.0 per unit.
                        ExchangeRateInfo.USDExchangeRate = rateList2[0].ExchangeUnitAmount / rateList2[0].DirectExchangePrice;
                        getUSD = true;
                    }
                    else
                    {
                        getUSD = false;
                    }
                }
                #endregion

                #region 加元
                //直接汇率
                LSINPUT_基础信息_汇率信息获取 input3 = new LSINPUT_基础信息_汇率信息获取();
                input3.ExrateSetNo = 0;
                input3.SourceCurrencyNo = "RMB";
                input3.TargetCurrencyNo = "CAD";
                List<LSOUTPUT_基础信息_汇率信息获取> rateList3 = GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input3);
                //间接汇率
                if (rateList3 != null && rateList3.Count > 0 && !rateList3[0].ExchangeUnitAmount.DoubleEqualZero())
                {
                    ExchangeRateInfo.CADExchangeRate = rateList3[0].DirectExchangePrice / rateList3[0].ExchangeUnitAmount;
                    getCAD = true;
                }
                else
                {
                    // Same reverse fallback as for USD, with CAD as the source currency.
                    input3 = new LSINPUT_基础信息_汇率信息获取();
                    input3.ExrateSetNo = 0;
                    input3.SourceCurrencyNo = "CAD";
                    input3.TargetCurrencyNo = "RMB";
                    rateList3 = GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input3);
                    if (rateList3 != null && rateList3.Count > 0 && !rateList3[0].DirectExchangePrice.DoubleEqualZero())
                    {
                        ExchangeRateInfo.CADExchangeRate = rateList3[0].ExchangeUnitAmount / rateList3[0].DirectExchangePrice;
                        getCAD = true;
                    }
                    else
                    {
                        getCAD = false;
                    }
                }
                #endregion

                #region 日元
                //直接汇率
                LSINPUT_基础信息_汇率信息获取 input4 = new LSINPUT_基础信息_汇率信息获取();
                input4.ExrateSetNo = 0;
                input4.SourceCurrencyNo = "RMB";
                input4.TargetCurrencyNo = "JPY";
                List<LSOUTPUT_基础信息_汇率信息获取> rateList4 = GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input4);
                //间接汇率
                if (rateList4 != null && rateList4.Count > 0 && !rateList4[0].ExchangeUnitAmount.DoubleEqualZero())
                {
                    ExchangeRateInfo.JPYExchangeRate = rateList4[0].DirectExchangePrice / rateList4[0].ExchangeUnitAmount;
                    getJPY = true;
                }
                else
                {
                    // The JPY fallback declares fresh locals instead of reusing input4 and
                    // rateList4. The lookup and inversion are the same as in the USD and CAD
                    // fallbacks.
                    LSINPUT_基础信息_汇率信息获取 input = new LSINPUT_基础信息_汇率信息获取();
                    input.ExrateSetNo = 0;
                    input.SourceCurrencyNo = "JPY";
                    input.TargetCurrencyNo = "RMB";
                    List<LSOUTPUT_基础信息_汇率信息获取> rateList = GContext.Get<LSController>().LS_基础信息_汇率信息获取.Call(input);
                    if (rateList != null && rateList.Count > 0 && !rateList[0].DirectExchangePrice.DoubleEqualZero())
                    {
                        ExchangeRateInfo.JPYExchangeRate = rateList[0].ExchangeUnitAmount / rateList[0].DirectExchangePrice;
                        getJPY = true;
                    }
                    else
                    {
                        getJPY = false;
                    }

                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from the remote calls lands here, and only its Message is passed
                // into the OException, not the exception object. Currencies processed before the
                // failure keep the values just written, and later ones are not refreshed.
                throw new OException("刷新汇率信息失败。", ex.Message, false);
            }

            // Checks run in HKD, USD, CAD, JPY order, so only the first missing currency is
            // reported. Rates found for the other currencies have already been written to
            // ExchangeRateInfo by this point.
            if(!getHKD)
            {
                throw new OException("刷新汇率信息失败。", "未找到人民元与港币的汇率信息!", false);
            }

            if(!getUSD)
            {
                throw new OException("刷新汇率信息失败。", "未找到人民元与美元的汇率信息!", false);
            }

            if(!getCAD)
            {
                throw new OException("刷新汇率信息失败。", "未找到人民元与港元的汇率信息!", false);
            }

            if(!getJPY)
            {
                throw new OException("刷新汇率信息失败。", "未找到人民元与日元的汇率信息!", false);
            }
        }

        /// <summary>
        /// 获取产品份额
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_产品附加信息_业绩报酬计提查询 FundShareQuery()
        {
            try
            {
                // Calls the controller's no-argument query. The null-output OException thrown
                // inside this try is caught by the catch below and wrapped again in a new
                // OException with the same message.
                LSOUTPUT_产品附加信息_业绩报酬计提查询 output = GContext.Get<LSControllerOP>().LS_产品附加信息_业绩报酬计提查询.Call();
                if (output == null)
                {
                    throw new OException("查询产品管理-业绩报酬计提查询出错！", "输出参数为空！", true);
                }

                return output;
            }
            catch (Exception ex)
            { 
                throw new OException("查询产品管理-业绩报酬计提查询出错！", ex, true);
            }
        }

        /// <summary>
        /// 获取资产单元
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_指定交易_单元信息查询 AssetShareQuery()
        {
            try
            {
                // The request is scoped to the current session's company, read from IAppSession at
                // call time.
                LSINPUT_指定交易_单元信息查询 input = new LSINPUT_指定交易_单元信息查询
                {
                    CompanyId = GContext.Get<IAppSession>().CompanyId
                };

                // Goes through LSControllerEQ, while the input-taking overloads and the remaining
                // methods here use LSControllerOP.
                LSOUTPUT_指定交易_单元信息查询 output = GContext.Get<LSControllerEQ>().LS_指定交易_单元信息查询.Call(input);
                if (output != null)
                {
                    return output;
                }
                else
                {
                    throw new OException("查询股票交易-单元信息查询出错！", "输出参数为空！", true);
                }
            }
            catch (Exception ex)
            {
                // Catches the null-output exception thrown above as well as any call failure, and
                // rewraps both with the same message.
                throw new OException("查询股票交易-单元信息查询出错！", ex, true);
            }
        }

        /// <summary>
        /// 获取产品份额
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_证投用户公共_产品详细信息查询 FundShareQuery(LSINPUT_证投用户公共_产品详细信息查询 input)
        {
            try
            {
                // Overload of FundShareQuery that takes a request built by the caller and forwards
                // it unchanged. A null reply and any exception both end as an OException with the
                // same message.
                LSOUTPUT_证投用户公共_产品详细信息查询 output = GContext.Get<LSControllerOP>().LS_证投用户公共_产品详细信息查询.Call(input);
                if (output == null)
                {
                    throw new OException("查询证投用户公共-产品详细信息查询出错！", "输出参数为空！", true);
                }

                return output;
            }
            catch (Exception ex)
            {
                throw new OException("查询证投用户公共-产品详细信息查询出错！", ex, true);
            }
        }

        /// <summary>
        /// 获取资产单元
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_证投用户公共_单元详细信息查询 AssetShareQuery(LSINPUT_证投用户公共_单元详细信息查询 input)
        {
            try
            {
                // Forwards the caller's request unchanged. Unlike the parameterless
                // AssetShareQuery, it does not add the session company.
                LSOUTPUT_证投用户公共_单元详细信息查询 output = GContext.Get<LSControllerOP>().LS_证投用户公共_单元详细信息查询.Call(input);
                if (output != null)
                {
                    return output;
                }
                else
                {
                    throw new OException("查询证投用户公共-单元详细信息查询出错！", "输出参数为空！", true);
                }
            }
            catch (Exception ex)
            {
                throw new OException("查询证投用户公共-单元详细信息查询出错！", ex, true);
            }
        }

        /// <summary>
        /// 证投用户公共_投资组合操作
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_证投用户公共_投资组操作 FundgroupMod(LSINPUT_证投用户公共_投资组操作 input)
        {
            try
            {
                // The request is passed through as given, and this method adds no validation of
                // its own.
                LSOUTPUT_证投用户公共_投资组操作 output = GContext.Get<LSControllerOP>().LS_证投用户公共_投资组操作.Call(input);
                if (output != null)
                {
                    return output;
                }
                else
                {
                    throw new OException("修改证投用户公共-投资组修改出错！", "输出参数为空！", true);
                }
            }
            catch (Exception ex)
            {
                throw new OException("修改证投用户公共-投资组修改出错！", ex, true);
            }
        }

        /// <summary>
        /// 证投用户公共_投资组查询
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_证投用户公共_投资组查询 FundgroupQuery(LSINPUT_证投用户公共_投资组查询 input)
        {
            try
            {
                // A null reply is turned into an exception, so a non-null return is the only
                // successful outcome.
                LSOUTPUT_证投用户公共_投资组查询 output = GContext.Get<LSControllerOP>().LS_证投用户公共_投资组查询.Call(input);
                if (output != null)
                {
                    return output;
                }
                else
                {
                    throw new OException("查询证投用户公共-投资组查询出错！", "输出参数为空！", true);
                }
            }
            catch (Exception ex)
            {
                throw new OException("查询证投用户公共-投资组查询出错！", ex, true);
            }
        }

        /// <summary>
        /// 证投系统公共_序列号批量获取
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_证投系统公共_序列号批量获取 GetSerialNo(LSINPUT_证投系统公共_序列号批量获取 input)
        {
            try
            {
                // Returns the controller's batch result as is. How many serial numbers come back
                // depends entirely on the input.
                LSOUTPUT_证投系统公共_序列号批量获取 output = GContext.Get<LSControllerOP>().LS_证投系统公共_序列号批量获取.Call(input);
                if (output != null)
                {
                    return output;
                }
                else
                {
                    throw new OException("获取证投系统公共-序列号批量获取出错！", "输出参数为空！", true);
                }
            }
            catch (Exception ex)
            {
                throw new OException("获取证投系统公共-序列号批量获取出错！", ex, true);
            }
        }
    }
}
