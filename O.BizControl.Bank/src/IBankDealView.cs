using System;
using System.Collections.Generic;

namespace O.BizControl.Bank
{
    /// <summary>
    /// IBankDealView 接口
    /// </summary>
    public interface IBankDealView
    {
        /// <summary>
        /// 菜单序号数组
        /// </summary>
        string MenuIdList { get; }

        /// <summary>
        /// 指令ID
        /// </summary>
        int InsId { get; }

        /// <summary>
        /// Shows the rollback outcome for each deal.
        /// </summary>
        void ShowRollBackResult(List<RollBackResultForm> list);
        /// <summary>
        /// Receives failures from asynchronous calls.
        /// </summary>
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
    }
}
