/*
 * Internal view contract for a fixed-income deal panel: error reporting, updates bracketed by
 * BeginUpdate and EndUpdate, and an immediate refresh.
 */
using System;

namespace O.Menu.Trade.FixedIncome
{
    interface IFixedIncomeDealPanelView
    {
        /// <summary>
        /// 发生错误
        /// </summary>
        /// <param name="exception">异常</param>
        void OnError(System.Exception exception);
        /// <summary>
        /// 立即刷新界面
        /// </summary>
        void RefreshViewNow();
        /// <summary>
        /// 开始更新
        /// </summary>
        void BeginUpdate();
        /// <summary>
        /// 结束更新
        /// </summary>
        void EndUpdate();
        /// <summary>
        /// Read-only id the panel exposes to its presenter.
        /// </summary>
        int InsId { get; }

        /// <summary>
        /// Fixed-income deal results come here; pledged repo deal results use the separate method
        /// below.
        /// </summary>
        void ShowResult(Common.LogicServiceEQ.LSOUTPUT_固定收益_固收交易成交确认回溯 result);

        void ShowResultForRepo(Common.LogicServiceEQ.LSOUTPUT_质押式协议回购_协议回购成交确认回溯 result);
        
        /// <summary>
        /// Restores the cancel button after a request finishes.
        /// </summary>
        void RecoverBtnCancel();
    }
}
