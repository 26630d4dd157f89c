/*
 * Runs two background jobs for the bank deal view: it rolls back a list of confirmations through
 * the database service, and it refreshes the deal-confirmation cache from the server. Each public
 * Async method first stops a still-running call of the same worker on the shared AsyncManager,
 * then starts a new one. This keeps at most one rollback and one reload in flight per presenter.
 * Workers report back only through CallView: results go to ShowRollBackResult or RefreshViewNow,
 * and exceptions go to the view's OnError.
 */
using System;
using System.Collections.Generic;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.Common.Thread;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    public class BankDealPresenter : IBankDealPresenter
    {
        private IBankDealView _view;
        private AsyncManager _asyncManager;
        private DataBaseService localService;

        public BankDealPresenter(IBankDealView DealView)
        {
            _view = DealView;
            // The view's OnError is given to the async manager as its error callback, and it is
            // the same handler the workers call from their catch blocks.
            _asyncManager = new AsyncManager(DealView.OnError);
            localService = new DataBaseService();
        }

        public void AsyncRollBack(List<int> confirmNoList)
        {
            if (_asyncManager.IsRunning<List<int>>(RollBack))
            {
                _asyncManager.StopInvoke<List<int>>(RollBack);
            }
            _asyncManager.BeginInvoke<List<int>>(RollBack, confirmNoList);
        }

        public void AsyncReloadFromServer()
        {
            if (_asyncManager.IsRunning(DoReload))
            {
                _asyncManager.StopInvoke(DoReload);
            }
            _asyncManager.BeginInvoke(DoReload);
        }

        /// <summary>
        /// Hands the returned list to ShowRollBackResult as it is, even when it is null. Any
        /// exception reaches OnError unwrapped, while the reload path wraps its exception in an
        /// OException with a resource message.
        /// </summary>
        private void RollBack(AsyncContext cntext, List<int> confirmNoList)
        {
            try
            {
                List<RollBackResultForm> result = null;
                result = localService.RollBack(confirmNoList);
                _asyncManager.CallView<List<RollBackResultForm>>(_view.ShowRollBackResult, result);
            }
            catch (Exception exc)
            {
                _asyncManager.CallView<Exception>(_view.OnError, exc);
            }
        }

        /// <summary>
        /// Every path that has called BeginUpdate also calls EndUpdate when stopping, so the view
        /// is never left suspended; an exception after BeginUpdate also calls EndUpdate before
        /// going to OnError.
        /// </summary>
        private void DoReload(AsyncContext context)
        {
            bool updateBegun = false;
            try
            {
                if (context.NeedStop)
                    return;
                _asyncManager.CallView(_view.BeginUpdate);
                updateBegun = true;
                if (context.NeedStop)
                {
                    _asyncManager.CallView(_view.EndUpdate);
                    return;
                }
                IClientCacheReader reader = GContext.Get<IClientCacheReader>();
                IReaderCacheInfo cacheTemp = reader.BankDealConfirm;
                // The cast is needed because RefreshFromServer belongs to ICacheInfo. If the cache
                // object does not implement that interface, the InvalidCastException lands in the
                // catch below, which also ends the view update.
                ICacheInfo icacheInfo = (ICacheInfo)cacheTemp;
                icacheInfo.RefreshFromServer();
                if (context.NeedStop)
                {
                    _asyncManager.CallView(_view.EndUpdate);
                    return;
                }
                // The view is redrawn from the refreshed cache before EndUpdate releases it.
                _asyncManager.CallView(_view.RefreshViewNow);
                _asyncManager.CallView(_view.EndUpdate);
            }
            catch (Exception ex)
            {
                if (updateBegun)
                    _asyncManager.CallView(_view.EndUpdate);
                _asyncManager.CallView<Exception>(_view.OnError, new OException(Properties.Resources.ErrorDealConfirmRefresh, ex, false));
            }
        }
    }
}
