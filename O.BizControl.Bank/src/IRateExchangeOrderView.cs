/*
 * View contract for rate-exchange order entry, with template loading alongside option loading,
 * results and failures.
 */
using System;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 外汇询价交易录入模块接口
    /// </summary>
    public interface IRateExchangeOrderView
    {
        void InsOptionLoad();
        void LoadTemplate();
        void OrderResult(RateExchangeInsResult result);
        void FailHandle(Exception obj);
    }
}
