/*
 * View contract for pledged-repo order entry, shaped like the cash-bond order view, covering
 * failure, option loading, four risk-check outcomes, the order result and fee updates.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicServiceFIX;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（质押式回购） 录入View接口
    /// </summary>
    public interface IRepoOrderView
    {
        void FailHandle(Exception ex);
        void InsOptionLoad();
        void OrderRiskErrorNoFail(string args);
        void OrderRiskFail(List<RuleInfo> args);
        bool OrderRiskConfirm(List<RuleInfo> args);
        void OrderRiskSuss();
        void OrderResult(RepoInsResult result);

        /// <summary>
        /// 更新费用
        /// </summary>
        void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result);
    }
}
