/*
 * View contract for match-deal order entry, shaped like the cash-bond order view except that order
 * results arrive as a list. It also receives failures, risk-check outcomes and fee updates.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicServiceFIX;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（匹配成交） 录入 页面 view接口
    /// </summary>
    public interface IMatchOrderView
    {
        void FailHandle(Exception ex);
        void InsOptionLoad();
        void OrderRiskErrorNoFail(string args);
        void OrderRiskFail(List<RuleInfo> args);
        bool OrderRiskConfirm(List<RuleInfo> args);
        void OrderRiskSuss();
        void OrderResult(List<BankInsResult> result);
        /// <summary>
        /// 更新费用
        /// </summary>
        /// <param name="result"></param>
        void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result);
    }
}
