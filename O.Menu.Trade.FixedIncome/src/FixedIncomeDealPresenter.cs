/*
 * Handles the fixed-income deal panel: reloading the FixedRealDeal cache from the server, and
 * back-dating either a fixed-income deal or a pledged repo deal. Each runs in a background call
 * started through one AsyncManager. Every entry point stops a still-running call of the same
 * worker before starting a new one. Back-dating results go to ShowResult or ShowResultForRepo only
 * when the service returns one, and the cancel button is re-enabled on every back-dating path.
 */
using System;
using System.Windows.Forms;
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
    /// 固定收益成交Presenter
    /// </summary>
    internal class FixedIncomeDealPresenter : IFixedIncomeDealPresenter
    {
        private IFixedIncomeDealPanelView _dealPanelView;
        private AsyncManager _asyncManager;
        private Service _dbService;

        #region 构造函数
        /// <summary>
        /// 初始化一个<see cref="FixedIncomeDealPresenter"/>类的实例
        /// </summary>
        /// <param name="DealView">固收成交视图</param>
        public FixedIncomeDealPresenter(IFixedIncomeDealPanelView DealView)
        {
            _dealPanelView = DealView;
            this._dbService = new Service();
            // Errors from the manager go to OnError, the same view method used for the reload and
            // back-dating failures.
            this._asyncManager = new AsyncManager(DealView.OnError);
        }
        #endregion

        #region IFixedIncomeDealPresenter 成员

        /// <summary>
        /// 异步线程加载数据
        /// </summary>
        void IFixedIncomeDealPresenter.AsyncReloadFromServer()
        {
            if (this._asyncManager.IsRunning(this.DoReload))
            {
                this._asyncManager.StopInvoke(this.DoReload);
            }
            this._asyncManager.BeginInvoke(this.DoReload);
        }

        /// <summary>
        /// The generic arguments are ordered Form then DetailEntity to match BackDate's parameters,
        /// so the form is passed before the entity even though the caller supplies them the other
        /// way round.
        /// </summary>
        public void AysncBackDate(DetailEntity entity, Form form)
        {
            if (this._asyncManager.IsRunning<Form, DetailEntity>(this.BackDate))
            {
                this._asyncManager.StopInvoke<Form, DetailEntity>(this.BackDate);
            }
            this._asyncManager.BeginInvoke<Form, DetailEntity>(this.BackDate, form, entity);

        }

        /// <summary>
        /// A failure is wrapped with the BackFaile text and flagged true before going to OnError.
        /// </summary>
        public void BackDate(AsyncContext async, Form form, DetailEntity entity)
        {
            try
            {
                LSOUTPUT_固定收益_固收交易成交确认回溯 resultEntity = this._dbService.BackDate(entity);
                if (resultEntity != null)
                {
                    this._asyncManager.CallView<LSOUTPUT_固定收益_固收交易成交确认回溯>(this._dealPanelView.ShowResult, resultEntity);
                }

            }
            catch (Exception ex)
            {
                this._asyncManager.CallView<OException>(this._dealPanelView.OnError, new OException(Resources.BackFaile, ex, true));
            }
            finally
            {
                this._asyncManager.CallView(this._dealPanelView.RecoverBtnCancel);
            }
        }


        /// <summary>
        /// Same stop-then-start pattern for repo deals, keyed by the deal serial number instead of
        /// an entity.
        /// </summary>
        public void AysncBackDateForRepo(int serialNo,Form form)
        {
            if (this._asyncManager.IsRunning<Form, int>(this.BackDateForRepo))
            {
                this._asyncManager.StopInvoke<Form, int>(this.BackDateForRepo);
            }
            this._asyncManager.BeginInvoke<Form, int>(this.BackDateForRepo, form, serialNo);

        }
        /// <summary>
        /// Unlike BackDate, a failure here reaches OnError as the raw exception, without an
        /// OException wrapper.
        /// </summary>
        public void BackDateForRepo(AsyncContext async, Form form, int serialNo)
        {
            try
            {
                LSOUTPUT_质押式协议回购_协议回购成交确认回溯 resultEntity = this._dbService.BackDateForRepo(serialNo);
                if (resultEntity != null)
                {
                    this._asyncManager.CallView<LSOUTPUT_质押式协议回购_协议回购成交确认回溯>(this._dealPanelView.ShowResultForRepo, resultEntity);
                }

            }
            catch (Exception ex)
            {
                this._asyncManager.CallView<Exception>(this._dealPanelView.OnError, ex);
            }
            finally
            {
                this._asyncManager.CallView(this._dealPanelView.RecoverBtnCancel);
            }
        }
        #endregion

        /// <summary>
        /// 进行查数
        /// </summary>
        /// <param name="context">异步线程上下文</param>
        private void DoReload(AsyncContext context)
        {
            // Mirrors the entrust reload but refreshes the FixedRealDeal cache; stop requests are
            // checked before BeginUpdate, after it and after the refresh, and each later exit
            // pairs BeginUpdate with EndUpdate.
            try
            {
                if (context.NeedStop)
                {
                    return;
                }
                _asyncManager.CallView(_dealPanelView.BeginUpdate);
                if (context.NeedStop)
                {
                    _asyncManager.CallView(_dealPanelView.EndUpdate);
                    return;
                }

                GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().FixedRealDeal.RefreshFromServer();
                if (context.NeedStop)
                {
                    _asyncManager.CallView(_dealPanelView.EndUpdate);
                    return;
                }
                // The view is told to redraw only after the cache refresh has completed and no
                // stop was requested.
                _asyncManager.CallView(_dealPanelView.RefreshViewNow);
                _asyncManager.CallView(_dealPanelView.EndUpdate);
            }
            catch (Exception ex)
            {
                // If the refresh throws after BeginUpdate, EndUpdate is still called on this path.
                _asyncManager.CallView(_dealPanelView.EndUpdate);
                _asyncManager.CallView<Exception>(_dealPanelView.OnError, new OException(Resources.AsyncReloadCacheFail, ex, false));
            }
        }
    }
}
