/*
 * Presenter contract for an instruction panel that updates new flags, refreshes from the server
 * and marks rows completed.
 */
using System.Collections.Generic;

namespace O.BizControl.Bank
{
    public interface IBankInsPanelPresenter
    {
        void UpdateInsNewFlags(List<int> insNos, bool setOld);

        /// <summary>
        /// Synchronous counterpart of AsyncReloadFromServer.
        /// </summary>
        void SyncRefreshFromServer();

        /// <summary>
        /// 更新数据
        /// </summary>
        void AsyncReloadFromServer();

        void AsyncSetCompleted(List<OutRightRepoSetCompletedViewModel> list);
    }
}
