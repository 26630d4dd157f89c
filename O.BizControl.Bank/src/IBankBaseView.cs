using System;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间 页面View 基础接口
    /// </summary>
    public interface IBankBaseView
    {
        /// <summary>
        /// Receives failures from asynchronous calls.
        /// </summary>
        void FailHandle(Exception e);
        /// <summary>
        /// Called when an asynchronous call finishes.
        /// </summary>
        void AsyncDone();
    }
}
