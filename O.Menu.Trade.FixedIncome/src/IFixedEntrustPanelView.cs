namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// Screen showing bond-to-stock orders; supports reloading and reversing them.
    /// </summary>
    public interface IFixedEntrustPanelView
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

        /// <summary>
        /// Receives the result of a reversal; RecoverBtnCancel re-enables the cancel button
        /// afterwards.
        /// </summary>
        void ShowResult(O.Common.LogicServiceEQ.LSOUTPUT_固定收益_债转股委托确认回溯 result);

        void RecoverBtnCancel();
    }
}
