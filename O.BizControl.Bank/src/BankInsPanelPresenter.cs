/*
 * Drives the bank instruction panel, which marks instructions as new or old, sends
 * OutRightRepoSetCompletedViewModel lists for set-completed processing, and reloads the BankIns
 * and BankInsStock caches. Set-completed and reload each stop a same-worker run that is still
 * marked running before starting again, but the flag update starts a new run without that check. A
 * refresh of the same two caches can also be run on the caller's own thread through
 * SyncRefreshFromServer. Results and errors reach the view through CallView.
 */
using System;
using System.Collections.Generic;
using O.BizControl.Bank;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 该类将作为 银行交易-银行间下行成交 界面的处理逻辑类
    /// </summary>
    public class BankInsPanelPresenter:IBankInsPanelPresenter
    {
        #region 变量

        private IBankInsPanelView _localView;
        private AsyncManager _localAsync;
        private DataBaseService _localService;

        #endregion

        #region 构造函数

        public BankInsPanelPresenter(IBankInsPanelView view)
        {
            _localView = view;
            _localAsync = new AsyncManager(_localView.OnError);
            _localService = new DataBaseService();
        }

        #endregion

        #region 成交更新

        /// <summary>
        /// Exceptions caught here can only come from starting the run. Failures inside the service
        /// call are reported by DoUpdateInsNewFlags with the same resource message.
        /// </summary>
        public void UpdateInsNewFlags(List<int> insNos, bool setOld)
        {
            try
            {
                _localAsync.BeginInvoke<List<int>, bool>(DoUpdateInsNewFlags, insNos, setOld);
            }
            catch (Exception ex)
            {
                _localAsync.CallView<Exception>(_localView.OnError, new OException(O.BizControl.Bank.Properties.Resources.ErrorUpdateInsNewFlag, ex, false));
            }
        }

        private void DoUpdateInsNewFlags(AsyncContext context, List<int> insNos, bool setOld)
        {
            // A null or empty list ends the run without calling the service or the view.
            if (insNos == null || insNos.Count <= 0)
                return;

            try
            {
                // A successful update sends nothing to the view, so only failures are reported.
                _localService.UpdateInsNewFlags(insNos, setOld);
            }
            catch (Exception ex)
            {
                _localAsync.CallView<Exception>(_localView.OnError, new OException(O.BizControl.Bank.Properties.Resources.ErrorUpdateInsNewFlag, ex, false));
            }
        }

        //生成回购结算划款指令
        public void AsyncSetCompleted(List<OutRightRepoSetCompletedViewModel> list)
        {
            if (_localAsync.IsRunning<List<OutRightRepoSetCompletedViewModel>>(SetCompleted))
                _localAsync.StopInvoke<List<OutRightRepoSetCompletedViewModel>>(SetCompleted);

            _localAsync.BeginInvoke<List<OutRightRepoSetCompletedViewModel>>(SetCompleted, list);
        }

        /// <summary>
        /// Does not check NeedStop and does not wrap exceptions. It passes the service's result
        /// list straight to ShowSetCompletedResult and any exception straight to OnError.
        /// </summary>
        private void SetCompleted(AsyncContext context,List<OutRightRepoSetCompletedViewModel> list)
        {
            try
            {
                var ret = _localService.SetCompleted(list);
                _localAsync.CallView<List<OutRightRepoSetCompletedResultForm>>(_localView.ShowSetCompletedResult, ret);  
            }
            catch (Exception ex)
            {
                _localAsync.CallView<Exception>(_localView.OnError, ex);
            }
        }

        #endregion

        #region 辅助函数

        /// <summary>
        /// 手动刷新服务器端的指令及指令证券数据到客户端
        /// </summary>
        public void SyncRefreshFromServer()
        {
            DoRefreshFromServer(null);
        }

        /// <summary>
        /// The context is never read, which is why SyncRefreshFromServer can pass null. BankIns is
        /// refreshed before BankInsStock, the same order Reload uses.
        /// </summary>
        private void DoRefreshFromServer(AsyncContext context)
        {
            GContext.Get<IClientCacheReader>().BankIns.RefreshFromServer();
            GContext.Get<IClientCacheReader>().BankInsStock.RefreshFromServer();
        }

        #endregion

        #region 异步数据

        public void AsyncReloadFromServer()
        {
            if (_localAsync.IsRunning(Reload))
                _localAsync.StopInvoke(Reload);
            _localAsync.BeginInvoke(Reload);
        }

        /// <summary>
        /// Runs BeginUpdate, the BankIns refresh, the BankInsStock refresh, RefreshViewNow and
        /// EndUpdate in that order, checking NeedStop before BeginUpdate and after each step.
        /// EndUpdate is also sent on each stop after BeginUpdate and in the catch block.
        /// </summary>
        private void Reload(AsyncContext context)
        {
            try
            {
                if (context.NeedStop)
                    return;

                _localAsync.CallView(_localView.BeginUpdate);

                if (context.NeedStop)
                {
                    _localAsync.CallView(_localView.EndUpdate);
                    return;
                }

                GContext.Get<IClientCacheReader>().BankIns.RefreshFromServer();


                // Stopping here still ends the update on the view.
                if (context.NeedStop)
                {
                    _localAsync.CallView(_localView.EndUpdate);
                    return;
                }

                GContext.Get<IClientCacheReader>().BankInsStock.RefreshFromServer();

                if (context.NeedStop)
                {
                    _localAsync.CallView(_localView.EndUpdate);
                    return;
                }
                _localAsync.CallView(_localView.RefreshViewNow);
                _localAsync.CallView(_localView.EndUpdate);
            }
            catch (Exception ex)
            {
                _localAsync.CallView(_localView.EndUpdate);
                // Reports with the ErrorDealConfirmRefresh resource text and wraps the original
                // exception.
                _localAsync.CallView<Exception>(_localView.OnError, new OException(O.BizControl.Bank.Properties.Resources.ErrorDealConfirmRefresh, ex, false));
            }
        }

        #endregion
    }
}
