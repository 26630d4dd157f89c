using System;
using O.Common.LogicServiceDE;
using O.Common.LogicServiceEQ;

namespace O.Menu.Manage.AdviceToApprove
{
    /// <summary>
    /// 建议审批页面: what AdviceToApprovePresenter calls back on the view, from its worker thread
    /// (each method passes itself to the view's thread).
    /// </summary>
    public interface IAdviceToApproveView
    {
        /// <summary>Shows a failure of the presenter's background work.</summary>
        void FailHandle(Exception ex);

        /// <summary>Binds the advice list to the advice cache.</summary>
        void AsyncLoad();

        /// <summary>Shows the strategy parameters of a 沪深 advice.</summary>
        void setStrageParamForShsz(LSOUTPUT_沪深投资建议_根据投资建议获取策略参数 result);

        /// <summary>Shows the strategy parameters of a futures advice.</summary>
        void setStrageParamForFut(LSOUTPUT_期货投资建议_根据投资建议获取策略参数 result);

        /// <summary>Shows an approval's error; "" means the approval went through.</summary>
        void showErrorMessage(string errorInfo);

        /// <summary>Called before the caches are refreshed from the server.</summary>
        void BeginUpdate();

        /// <summary>Called after the caches were refreshed (or the refresh failed).</summary>
        void EndUpdate();
    }
}
