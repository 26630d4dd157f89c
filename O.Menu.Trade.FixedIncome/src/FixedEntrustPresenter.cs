/*
 * Reloads the fixed-income entrust cache from the server and runs entrust back-dating for a chosen
 * entrust, both in background calls through an AsyncManager that report to the entrust panel view.
 * Each entry point stops a still-running call of the same worker before starting another. The
 * reload brackets its view refresh with BeginUpdate and EndUpdate and checks context.NeedStop
 * between steps; the back-dating call always ends by re-enabling the cancel button.
 */
using System;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.Common.GlobalContext;
using O.Common.LogicServiceEQ;
using O.Common.Public;
using O.Common.Thread;
using O.Menu.Trade.FixedIncome.Properties;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 固定收益委托Presenter
    /// </summary>
    public class FixedEntrustPresenter : IFixedEntrustPresenter
    {
        private AsyncManager _asyncManager;
        private IFixedEntrustPanelView _entrustPanelView;
        private Service _dbService;
        /// <summary>
        /// 初始化一个<see cref="FixedEntrustPresenter"/>类的实例
        /// </summary>
        /// <param name="EntrustView">固收委托视图</param>
        public FixedEntrustPresenter(IFixedEntrustPanelView EntrustView)
        {
            _entrustPanelView = EntrustView;
            // The view's OnError serves both as the manager's handler and as the target for the
            // wrapped errors below.
            _asyncManager = new AsyncManager(EntrustView.OnError);
            _dbService = new Service();
        }

        #region IFixedEntrustPresenter 成员

        /// <summary>
        /// 异步线程加载数据
        /// </summary>
        void IFixedEntrustPresenter.AsyncReloadFromServer()
        {
            if (this._asyncManager.IsRunning(this.DoReload))
            {
                this._asyncManager.StopInvoke(this.DoReload);
            }
            this._asyncManager.BeginInvoke(this.DoReload);
        }

        /// <summary>
        /// NeedStop is checked before BeginUpdate, after it and after the server refresh; every
        /// exit after BeginUpdate pairs it with EndUpdate, and RefreshViewNow runs only when the
        /// refresh finished without a stop request.
        /// </summary>
        private void DoReload(AsyncContext context)
        {
            // Set only once BeginUpdate has been sent, so a failure before that point does not
            // send an unmatched EndUpdate.
            bool updateBegun = false;
            try
            {
                if (context.NeedStop)
                {
                    return;
                }
                _asyncManager.CallView(_entrustPanelView.BeginUpdate);
                updateBegun = true;
                if (context.NeedStop)
                {
                    _asyncManager.CallView(_entrustPanelView.EndUpdate);
                    return;
                }

                GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().FixedEntrust.RefreshFromServer();
                if (context.NeedStop)
                {
                    _asyncManager.CallView(_entrustPanelView.EndUpdate);
                    return;
                }
                _asyncManager.CallView(_entrustPanelView.RefreshViewNow);
                _asyncManager.CallView(_entrustPanelView.EndUpdate);
            }
            catch (Exception ex)
            {
                // If the refresh throws after BeginUpdate, EndUpdate is called here as well.
                if (updateBegun)
                {
                    _asyncManager.CallView(_entrustPanelView.EndUpdate);
                }
                _asyncManager.CallView<Exception>(_entrustPanelView.OnError, new OException(Resources.AsyncReloadCacheFail, ex, false));
            }
        }


        void IFixedEntrustPresenter.AysncEntrustBack(FixedEntrustEntity entity)
        {
            if (this._asyncManager.IsRunning<FixedEntrustEntity>(this.EntrustBack))
            {
                this._asyncManager.StopInvoke<FixedEntrustEntity>(this.EntrustBack);
            }
            this._asyncManager.BeginInvoke<FixedEntrustEntity>(this.EntrustBack, entity);

        }

        /// <summary>
        /// A null service result shows nothing; a failure is wrapped with the refresh-and-retry
        /// text and flagged true, unlike the reload error, which is flagged false.
        /// </summary>
        private void EntrustBack(AsyncContext context, FixedEntrustEntity entity)
        {
            try
            {
                LSOUTPUT_固定收益_债转股委托确认回溯 resultEntity = this._dbService.BackDate(entity);
                if (resultEntity != null)
                {
                    this._asyncManager.CallView<LSOUTPUT_固定收益_债转股委托确认回溯>(this._entrustPanelView.ShowResult, resultEntity);
                }

            }
            catch (Exception ex)
            {
                this._asyncManager.CallView<OException>(_entrustPanelView.OnError, new OException(Resources.PleaseRefreshAndTryAgain, ex, true));
            }
            finally
            {
                this._asyncManager.CallView(_entrustPanelView.RecoverBtnCancel);
            }
        }

        #endregion
    }
}
