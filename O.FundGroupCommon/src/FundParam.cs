/*
 * Reads switches from the client cache to answer yes/no questions about a fund or about the
 * company. Fund-level checks look up a parameter code in FundParamValue, keyed by the code, the
 * session company and the fund id. Company-level checks look up a code in SysParamValue. Most
 * public checks treat "0" or an empty string as off, treat any other value as on, and return false
 * when the parameter table is not loaded. FundParamEnable, which backs InsVerifyBalance and
 * InsVerifySecurity, follows a different rule, returning false only for the value "是".
 */
using System.Runtime.CompilerServices;

using AMF.GlobalContext;
using AMF.Cache;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 产品分组
    /// </summary>
    public class FundParam
    {
        /// <summary>
        /// 转出产品
        /// </summary>
        /// <param name="fundId">产品主键</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool OutFund(int fundId)
        {
            // 参数为空
            if ((GContext.Get<IClientCacheReader>().FundParamValue == null))
            {
                // Without a loaded FundParamValue table, every fund reads as not enabled.
                return false;
            }

            // 判断参数是否启用
            string value = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900025, GContext.Get<IAppSession>().CompanyId, fundId).ParamValue;
            // Only "0" and "" count as off. Any other value, a null ParamValue included, returns
            // true.
            if (value == "0" || value == "")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// QFII产品
        /// </summary>
        /// <param name="fundId">产品主键</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool QFIIFund(int fundId)
        {
            // 参数为空
            if ((GContext.Get<IClientCacheReader>().FundParamValue == null))
            {
                // Same guard as OutFund: no table means false.
                return false;
            }

            // 判断参数是否启用
            string value = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900040, GContext.Get<IAppSession>().CompanyId, fundId).ParamValue;
            // Same on/off rule as OutFund, applied to a different parameter code.
            if (value == "0" || value == "")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// QFII产品
        /// </summary>
        /// <param name="fundName">产品名称</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool QFIIFundByFundName(string fundName)
        {
            // 参数为空
            if ((GContext.Get<IClientCacheReader>().FundParamValue == null))
            {
                return false;
            }

            // 判断产品
            IFundCache fund = GContext.Get<IClientCacheReader>().Fund.Find(p => p.FundName == fundName);
            // The fund is located by exact name match in the Fund cache. An unknown name returns
            // false before any parameter lookup is made.
            if (fund.IsNull())
            {
                return false;
            }
            // From here the check matches QFIIFund for the fund id that was found.
            int fundId = fund.FundId;

            // 判断参数是否启用
            string value = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900040, GContext.Get<IAppSession>().CompanyId, fundId).ParamValue;
            if (value == "0" || value == "")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 允许透支的产品
        /// </summary>
        /// <param name="fundId">产品主键</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool FundOverdraw(int fundId)
        {
            // 参数为空
            if ((GContext.Get<IClientCacheReader>().FundParamValue == null))
            {
                // No table means overdraw is reported as not allowed.
                return false;
            }

            // 判断参数是否启用
            string value = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900103, GContext.Get<IAppSession>().CompanyId, fundId).ParamValue;
            // "0" or "" means off, and anything else means on.
            if (value == "0" || value == "")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 互换产品
        /// </summary>
        /// <param name="fundId">产品主键</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool FundExchange(int fundId)
        {
            // 参数为空
            if ((GContext.Get<IClientCacheReader>().FundParamValue == null))
            {
                // No table means false.
                return false;
            }

            // 判断参数是否启用
            string value = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900104, GContext.Get<IAppSession>().CompanyId, fundId).ParamValue;
            // Same "0"/"" rule as the other fund checks.
            if (value == "0" || value == "")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 支持CATS互换
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CompanyExchangeInCATS()
        {
            // 参数为空
            if ((GContext.Get<IClientCacheReader>().SysParamValue == null))
            {
                // Company-level checks depend on SysParamValue instead, and return false when it
                // is absent.
                return false;
            }

            // 判断参数是否启用
            string value = GContext.Get<IClientCacheReader>().SysParamValue.GetPK(900113).ParamValue;
            // The system-level lookup is keyed only by parameter code, with no company or fund,
            // unlike the fund checks above.
            if (value == "0" || value == "")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 支持场外指令
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SupportOutInsTrade()
        {
            // 参数为空
            if ((GContext.Get<IClientCacheReader>().SysParamValue == null))
            {
                return false;
            }

            // 判断参数是否启用
            string value = GContext.Get<IClientCacheReader>().SysParamValue.GetPK(900106).ParamValue;
            // "0" or "" is off, and any other value turns the feature on.
            if (value == "0" || value == "")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 不存在非必要指令
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SupportNoRiskOrder()
        {
            // 参数为空
            if ((GContext.Get<IClientCacheReader>().SysParamValue == null))
            {
                return false;
            }

            // 判断参数是否启用
            string value = GContext.Get<IClientCacheReader>().SysParamValue.GetPK(900110).ParamValue;
            // Same system-parameter rule as the two checks above.
            if (value == "0" || value == "")
            {
                return false;
            }

            return true;
        }
        #region 产品参数判断

        /// <summary>
        /// Parameter codes passed to FundParamEnable by the two public wrappers below.
        /// </summary>
        private const int INS_VERIFY_BALANCE = 400044;       ///< 投资指令头寸检查
        private const int INS_VERIFY_SECURITY = 400045;       ///< 投资指令证券检查

        /// <summary>
        /// 产品自定义参数启用状态判断
        /// </summary>
        /// <param name="fundId">产品Id</param>
        /// <param name="param">参数代码</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static bool FundParamEnable(int fundId, int param)
        {
            // 参数为空
            if ((GContext.Get<IClientCacheReader>().FundParamValue == null))
            {
                return false;
            }

            // 判断参数是否启用
            string value = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(param, GContext.Get<IAppSession>().CompanyId, fundId).ParamValue;
            // Unlike the other checks, this returns false only when the value is exactly "是". It
            // returns true for anything else, including "", "0" or null. With no FundParamValue
            // table the result is false.
            if (value == "是")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 投资指令头寸检查
        /// </summary>
        /// <param name="fundId">产品</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool InsVerifyBalance(int fundId)
        {
            // Returns FundParamEnable's result as is, so its "是" rule applies here and in
            // InsVerifySecurity.
            return FundParamEnable(fundId, INS_VERIFY_BALANCE);
        }

        /// <summary>
        /// 投资指令证券检查
        /// </summary>
        /// <param name="fundId">产品</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool InsVerifySecurity(int fundId)
        {
            return FundParamEnable(fundId, INS_VERIFY_SECURITY);
        }
        #endregion
    }
}
