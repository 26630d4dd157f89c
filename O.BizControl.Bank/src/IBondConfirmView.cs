/*
 * View contract for cash-bond confirmation, receiving failures, option loading, the confirmation
 * result and a bool-returning prompt over rule lists.
 */
using System;
using System.Collections.Generic;
using O.FixBizCommon;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（现券） 确认页面 View接口
    /// </summary>
    public interface IBondConfirmView
    {
        void FailHandle(Exception ex);
        void ConfirmOptionLoad();
        void ConfirmResult(BankConfirmResult result);
        bool OrderRiskConfirm(List<RuleInfo> args);
    }
}
