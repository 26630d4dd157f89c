/*
 * Exposes two synchronous date lookups, expiry date and pay date, that forward to one
 * RateExchangeService shared by every caller of this static class.
 */
using O.Common.Thread;


namespace O.BizControl.Bank
{
    public static class IrsCommonPresenter
    {
        /// <summary>
        /// Created once, when the class is first used, and reused by both methods. Dates are passed
        /// and returned as int values.
        /// </summary>
        private static RateExchangeService localService = new RateExchangeService();

        /// <summary>
        /// 根据基准日、产品期限判断到期日，供界面实时调用，因此不采用异步
        /// </summary>
        /// <returns></returns>
        public static int GetExpireDate(int businessDate, string irsLimitTime)
        {
            return localService.GetExpireDate(businessDate, irsLimitTime);
        }

        /// <summary>
        /// 根据基准日、支付周期、支付日类型和到期日判断支付日，供界面实时调用，因此不采用异步
        /// </summary>
        /// <returns></returns>
        public static int GetPayDate(int businessDate, string payPeriod, char payDateType, int expireDate)
        {
            return localService.GetPayDate(businessDate, payPeriod, payDateType, expireDate);
        }

    }
}
