/*
 * View contract for primary-market subscription confirmation, covering failures, option loading
 * and the confirmation result.
 */
using System;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（一级市场认购） 确认页面 View接口
    /// </summary>
    public interface IPrimaryConfirmView
    {
        void FailHandle(Exception ex);
        void ConfirmOptionLoad();
        void ConfirmResult(PrimaryConfirmResult result);
    }
}
