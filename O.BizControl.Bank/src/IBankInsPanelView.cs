/*
 * View side of the instruction panel, covering error reporting, refresh, batched-update bracketing
 * and display of set-completed results.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicServiceFIX;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    public interface IBankInsPanelView
    {
        void OnError(Exception exception);

        /// <summary>
        /// 刷新界面
        /// </summary>
        void RefreshViewNow();

        /// <summary>
        /// 开始批量更新
        /// </summary>
        void BeginUpdate(); 

        /// <summary>
        /// 结束批量更新
        /// </summary>
        void EndUpdate();

        /// <summary>
        /// Shows the results returned for a set-completed request.
        /// </summary>
        void ShowSetCompletedResult(List<OutRightRepoSetCompletedResultForm> resultList);
    }
}
