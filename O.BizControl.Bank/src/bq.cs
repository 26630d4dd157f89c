/*
 * Declares presenter and view contracts for two panels, one for deals and one for instructions.
 * The deal panel presenter rolls back a match for a single IBankDownDealModel row, and its view
 * shows the rollback result. The instruction panel presenter runs a hand match from a
 * HandMatchEntity, and its view shows that result. Both views share the same error, refresh and
 * batched-update members.
 */
using System;
using O.Common.LogicServiceFIX;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    public interface IBankDownDealPanelPresenter
    {
        void AysncRollBackMatch(IBankDownDealModel entity);

        /// <summary>
        /// 更新数据
        /// </summary>
        void AsyncReloadFromServer();
    }

    public interface IBankDownDealPanelView
    {
        void OnError(Exception exception);

        void RefreshViewNow();

        void BeginUpdate();

        void EndUpdate();

        void ShowResult(BankDownDealRollBackMatchResult rollBackMatchOut);
    }

    public interface IBankDownInsPanelPresenter
    {
        void AysncHandMatch(HandMatchEntity entity);

        /// <summary>
        /// 更新数据
        /// </summary>
        void AsyncReloadFromServer();
    }

    public interface IBankDownInsPanelView
    {
        void OnError(Exception exception);

        void RefreshViewNow();

        void BeginUpdate();

        void EndUpdate();

        void ShowResult(BankDownInsHandMatchResult rollBackMatchOut);
    }

}
