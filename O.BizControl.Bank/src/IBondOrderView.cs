/*
 * View contract for cash-bond order entry. The presenter reports failures and risk-check outcomes
 * to it as error text, failed rules, rules needing a bool answer, or success, and it also receives
 * the order result and fee updates.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicServiceFIX;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间-现券 录入 页面 View接口
    /// </summary>
    public interface IBondOrderView
    {
        void FailHandle(Exception ex);
        void InsOptionLoad();
        void OrderRiskErrorNoFail(string args);
        void OrderRiskFail(List<RuleInfo> args);
        bool OrderRiskConfirm(List<RuleInfo> args);
        void OrderRiskSuss();
        void OrderResult(BankInsResult result);

        /// <summary>
        /// 更新总费用（html）
        /// </summary>
        /// <param name="result"></param>
        void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result);
    }

}
