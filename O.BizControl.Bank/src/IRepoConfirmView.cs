/*
 * View contract for pledged-repo confirmation, covering failures, the confirmation result and a
 * bool-returning prompt over rule lists.
 */
using System;
using System.Collections.Generic;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（质押式回购） 确认View接口
    /// </summary>
    public interface IRepoConfirmView
    {
        void FailHandle(Exception ex);
        void ConfirmResult(RepoConfirmResult result);
        bool OrderRiskConfirm(List<RuleInfo> args);
    }
}
