using System;

namespace O.Menu.Trade.FixedIncome
{   /// <summary>
    /// 债券业务记录窗体的接口
    /// </summary>
    interface IFixedIncomeInsPanelView
    {
        /// <summary>
        /// 发生错误
        /// </summary>
        /// <param name="exception">异常</param>
        void OnError(System.Exception exception);
        /// <summary>
        /// 开始更新
        /// </summary>
        void BeginUpdate();
        /// <summary>
        /// 结束更新
        /// </summary>
        void EndUpdate();
        /// <summary>
        /// 立即刷新界面
        /// </summary>
        void RefreshViewNow();
    }
}
