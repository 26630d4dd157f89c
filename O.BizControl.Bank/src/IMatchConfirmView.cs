/*
 * View contract for match-deal confirmation, where results arrive as a list of BankConfirmResult
 * to fit the list submission.
 */
using System;
using System.Collections.Generic;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（匹配成交） 确认页面 View接口
    /// </summary>
    public interface IMatchConfirmView
    {
        void FailHandle(Exception ex);
        void ConfirmOptionLoad();
        void ConfirmResult(List<BankConfirmResult> result);
        bool ConfirmRiskConfirm(List<RuleInfo> args);
    }

}
