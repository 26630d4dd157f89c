/*
 * Answers yes/no questions about fund-level and system-level parameters by reading cached values
 * through IClientCacheReader. Fund-level lookups key the FundParamValue table by parameter number,
 * the session's CompanyId and a fund id, while system-level ones key SysParamValue by parameter
 * number alone. Most public methods treat "0" or an empty string as off and anything else as on,
 * but the two real-time check methods go through FundParamEnable, where only "-1" means off. When
 * the table being read is null, every method returns false instead of throwing.
 */
using AMF.GlobalContext;
using AMF.Cache;
using AMF.Cache.EquityCache;

namespace O.BizControl.Common
{
    /// <summary>
    /// Holds only constants and static methods, so callers use it without creating an instance.
    /// </summary>
    public class FundParam
    {
        /// <summary>
        /// 实时核查金额
        /// </summary>
        const int INS_VERIFY_BALANCE = 400044;
        /// <summary>
        /// 实时核查券种
        /// </summary>
        const int INS_VERIFY_SECURITY = 400045;

        /// <summary>
        /// 是否允许超买，true 允许，false 不允许
        /// </summary>
        /// <param name="fundId"></param>
        /// <returns></returns>
        public static bool OutFund(int fundId)
        {
            // With no FundParamValue table the answer is false, so the GetPK call below is never
            // made on a null table.
            if (GContext.Get<IClientCacheReader>().FundParamValue == null)
            { return false; }

            // The row is keyed by parameter number, company and fund, so the same fund can hold
            // different settings under different companies.
            string value = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900025, GContext.Get<IAppSession>().CompanyId, fundId, false).ParamValue;
            // 0.ToString() yields "0", so "0" and "" mean not allowed and any other text, such as
            // "1", means allowed. A null ParamValue equals neither and therefore also gives true.
            if (value == 0.ToString() || value == "")
            {
                return false;
            }
            else
            { return true; }
        }

        //是否是通过QFII方式购买的基金
        public static bool QFIIFund(int fundId)
        {
            if (GContext.Get<IClientCacheReader>().FundParamValue == null)
            { return false; }

            // Reads parameter 900040, the same key QFIIFundByFundName reads after turning a fund
            // name into an id.
            string value = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900040, GContext.Get<IAppSession>().CompanyId, fundId, false).ParamValue;
            if (value == 0.ToString() || value == "")
            {
                return false;
            }
            else
            { return true; }
        }

        /// <summary>
        /// 是否是通过QFII方式购买的基金
        /// </summary>
        /// <param name="fundName"></param>
        /// <returns></returns>
        public static bool QFIIFundByFundName(string fundName)
        {
            if (GContext.Get<IClientCacheReader>().FundParamValue == null)
            { return false; }

            // The fund is matched by exact, case-sensitive name comparison in the Fund cache. When
            // no fund matches, as checked by IsNull, the answer is false without reading any
            // parameter.
            IFundCache fund = GContext.Get<IClientCacheReader>().Fund.Find(p => p.FundName == fundName);
            if (fund.IsNull())
            { return false; }
            int fundId = fund.FundId;

            string value = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900040, GContext.Get<IAppSession>().CompanyId, fundId, false).ParamValue;
            if (value == 0.ToString() || value == "")
            {
                return false;
            }
            else
            { return true; }
        }

        /// <summary>
        /// 现金账户透支
        /// </summary>
        /// <param name="fundId"></param>
        /// <returns></returns>
        public static bool FundOverdraw(int fundId)
        {
            if (GContext.Get<IClientCacheReader>().FundParamValue == null)
            { return false; }

            // Reads parameter 900103 for this company and fund, with the same "0" or empty rule as
            // OutFund.
            string value = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900103, GContext.Get<IAppSession>().CompanyId, fundId, false).ParamValue;
            if (value == 0.ToString() || value == "")
            {
                return false;
            }
            else
            { return true; }
        }

        /// <summary>
        /// 是否使用了可兑付金额参数
        /// </summary>
        /// <param name="fundId"></param>
        /// <returns></returns>
        public static bool FundExchange(int fundId)
        {
            if (GContext.Get<IClientCacheReader>().FundParamValue == null)
            { return false; }

            // Reads parameter 900104 for this company and fund, with the same "0" or empty rule as
            // OutFund.
            string value = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900104, GContext.Get<IAppSession>().CompanyId, fundId, false).ParamValue;
            if (value == 0.ToString() || value == "")
            {
                return false;
            }
            else
            { return true; }
        }

        /// <summary>
        /// 是否要在CATS中计算汇兑损益
        /// </summary>
        /// <returns></returns>
        public static bool CompanyExchangeInCATS()
        {
            if (GContext.Get<IClientCacheReader>().SysParamValue == null)
            { return false; }

            // System-level parameters are keyed only by number, so the answer is the same for
            // every company and fund.
            string value = GContext.Get<IClientCacheReader>().SysParamValue.GetPK(900113, false).ParamValue;
            if (value == 0.ToString() || value == "")
            {
                return false;
            }
            else
            { return true; }
        }

        /// <summary>
        /// 是否支持银行间配对
        /// </summary>
        /// <returns></returns>
        public static bool SupportOutInsTrade()
        {
            // This checks SysParamValue, the table that is actually read, before reading it.
            if (GContext.Get<IClientCacheReader>().SysParamValue == null)
            { return false; }

            // Reads system parameter 900106, with the same "0" or empty rule.
            string value = GContext.Get<IClientCacheReader>().SysParamValue.GetPK(900106, false).ParamValue;
            if (value == 0.ToString() || value == "")
            {
                return false;
            }
            else
            { return true; }
        }

        /// <summary>
        /// 是否支持免风控下单
        /// </summary>
        /// <returns></returns>
        public static bool SupportNoRiskOrder()
        {
            if (GContext.Get<IClientCacheReader>().SysParamValue == null)
            { return false; }

            // Reads system parameter 900110, with the same "0" or empty rule.
            string value = GContext.Get<IClientCacheReader>().SysParamValue.GetPK(900110, false).ParamValue;
            if (value == 0.ToString() || value == "")
            {
                return false;
            }
            else
            { return true; }
        }

        /// <summary>
        /// 基金参数是否启用
        /// </summary>
        /// <param name="fundId"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool FundParamEnable(int fundId, int param)
        {
            if (GContext.Get<IClientCacheReader>().FundParamValue == null)
            { return false; }

            string value = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(param, GContext.Get<IAppSession>().CompanyId, fundId, false).ParamValue;
            // Unlike the other checks, only the exact text "-1" disables the parameter. "0", ""
            // and null all count as enabled, so a fund whose value is "0" gets true here but would
            // get false from OutFund.
            if (value == "-1")
            {
                return false;
            }
            else
            { return true; }
        }

        /// <summary>
        /// 交易录入的过程中是否支持输入实时核查金额
        /// </summary>
        /// <returns></returns>
        public static bool InsVerifyBalance(int fundId)
        {
            // Reads parameter 400044 through FundParamEnable, so only "-1" turns this check off.
            return FundParamEnable(fundId,INS_VERIFY_BALANCE);
        }

        /// <summary>
        /// 交易录入的过程中是否支持输入实时核查券种
        /// </summary>
        /// <returns></returns>
        public static bool InsVerifySecurity(int fundId)
        {
            // Reads parameter 400045 through FundParamEnable, so only "-1" turns this check off.
            return FundParamEnable(fundId,INS_VERIFY_SECURITY);
        }
    }
}
