/*
 * View contract for outright-repo confirmation, where errors go to Error rather than FailHandle.
 * The view also loads entry options, shows fees, answers rule prompts and shows the confirmation
 * result.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicServiceFIX;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（买断式回购） 确认页面 View接口
    /// </summary>
    public interface IOutRightRepoConfirmView
    {
        void Error(Exception ex);

        /// <summary>
        /// 加载录入项
        /// </summary>
        void InsOptionLoad();

        /// <summary>
        /// 更新费用
        /// </summary>
        void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result);

        void ConfirmResult(OutRightRepoConfirmResult result);

        bool OrderRiskConfirm(List<RuleInfo> args);
    }
}
