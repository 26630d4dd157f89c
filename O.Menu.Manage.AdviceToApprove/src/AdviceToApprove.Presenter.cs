/*
 * Drives the advice-approval screen. Each public Async method stops any running invocation of the
 * same worker on AsyncManager and starts it again through BeginInvoke, so a new request replaces
 * an older one. Workers call AdviceToApproveService, check context.NeedStop and pass results to
 * the view only through _Async.CallView. CacheRefresh reloads the Advise, AdviseStock and
 * AdviseApprove caches between the view's BeginUpdate and EndUpdate. Exceptions are rethrown out
 * of the workers to AsyncManager, which was built with the view's FailHandle.
 */
using O.Common.Thread;
using System;
using System.Collections.Generic;
using O.Common.GlobalContext;
using O.BizCommon.EquityCache;
using O.Common.LogicServiceEQ;
using O.Common.LogicServiceDE;

namespace O.Menu.Manage.AdviceToApprove
{
    /// <summary>
    /// 建议审批页面
    /// </summary>
    public class AdviceToApprovePresenter : IAdviceToApprovePresenter
    {
        /// <summary>
        /// Never called directly by the workers; every call to it goes through _Async.CallView.
        /// </summary>
        private IAdviceToApproveView _View;
        private AsyncManager _Async;
        private AdviceToApproveService _Service;
        private List<AdviceDetailEntity> _adviceDetail = new List<AdviceDetailEntity>();
        private List<AdviceApproveDetailEntity> _adviceApproveDetail = new List<AdviceApproveDetailEntity>();
        private List<AdviceToApproveEntity> _adviceToApprove = new List<AdviceToApproveEntity>();

        public AdviceToApprovePresenter(IAdviceToApproveView view)
        {
            this._View = view;
            // The view's FailHandle is handed to AsyncManager here, so the view must exist before
            // the presenter.
            this._Async = new AsyncManager(view.FailHandle);
            this._Service = new AdviceToApproveService();
        }

        /// <summary>
        /// 投资建议列表数据
        /// </summary>
        public List<AdviceDetailEntity> AdviceDetailData
        {
            get { return _adviceDetail; }
            set { _adviceDetail = value; }
        }
        /// <summary>
        /// 审批明细列表数据
        /// </summary>
        public List<AdviceApproveDetailEntity> AdviceApproveDetailData
        {
            get { return _adviceApproveDetail; }
            set { _adviceApproveDetail = value; }
        }
        /// <summary>
        /// 投资建议审批列表数据
        /// </summary>
        public List<AdviceToApproveEntity> AdviceToApproveData
        {
            get { return _adviceToApprove; }
            set { _adviceToApprove = value; }
        }

        public void AsyncOnLoad()
        {
            // Stop-then-start leaves at most one load running when the screen loads repeatedly.
            if (_Async.IsRunning(load))
                _Async.StopInvoke(load);
            _Async.BeginInvoke(load);
        }

        private void load(AsyncContext context)
        {
            // The load worker does no work of its own; it only invokes the view's AsyncLoad.
            _Async.CallView(_View.AsyncLoad);
        }

        public void AsyncGetStrageParamForShsz(int adviceId)
        {
            if (_Async.IsRunning<int>(getStrageParamForShsz))
                _Async.StopInvoke<int>(getStrageParamForShsz);
            _Async.BeginInvoke(getStrageParamForShsz, adviceId);
        }

        private void getStrageParamForShsz(AsyncContext context, int adviceId)
        {
            try
            {
                // A null result leaves the view untouched.
                LSOUTPUT_沪深投资建议_根据投资建议获取策略参数 result = _Service.getStrageParamServiceForShsz(adviceId);
                if (result == null) return;
                // Checked after the service returns, so the result of a request superseded
                // meanwhile is dropped rather than shown.
                if (context.NeedStop) return;
                _Async.CallView(_View.setStrageParamForShsz, result);
            }
            catch (Exception)
            {
                // Rethrown unchanged; the service has already wrapped the error with a message.
                throw;
            }
        }

        public void AsyncGetStrageParamForFut(int adviceId)
        {
            if (_Async.IsRunning<int>(getStrageParamForFut))
                _Async.StopInvoke<int>(getStrageParamForFut);
            _Async.BeginInvoke(getStrageParamForFut, adviceId);
        }

        private void getStrageParamForFut(AsyncContext context, int adviceId)
        {
            try
            {
                // Same flow as the Shsz worker, but against the futures strategy-parameter
                // service.
                LSOUTPUT_期货投资建议_根据投资建议获取策略参数 result = _Service.getStrageParamServiceForFut(adviceId);
                if (result == null) return;
                if (context.NeedStop) return;
                _Async.CallView(_View.setStrageParamForFut, result);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void AsyncApprove(jy_oadvise_adviseapprove paramInfo)
        {
            if (_Async.IsRunning<jy_oadvise_adviseapprove>(Approve))
                _Async.StopInvoke<jy_oadvise_adviseapprove>(Approve);
            _Async.BeginInvoke(Approve, paramInfo);
        }

        private void Approve(AsyncContext context, jy_oadvise_adviseapprove paramInfo)
        {
            try
            {
                // An empty string means success or no detail rows.
                string errorResult = _Service.approveService(paramInfo);
                if (context.NeedStop) return;
                // Passed on even when empty, so showErrorMessage must treat an empty string as no
                // error.
                _Async.CallView(_View.showErrorMessage, errorResult);
            }
            catch (Exception)
            {
                throw;
            }
        }

        //刷新缓存
        public void CacheRefresh()
        {
            if (_Async.IsRunning(refreshCache))
                _Async.StopInvoke(refreshCache);
            _Async.BeginInvoke(refreshCache);
        }

        private void refreshCache(AsyncContext context)
        {
            // Paired with EndUpdate in the finally block, which runs after an early stop or an
            // exception as well.
            _Async.CallView(_View.BeginUpdate);
            try
            {
                // Checked before each refresh; a stop between them leaves the earlier caches
                // refreshed and the later ones not.
                if (context.NeedStop) return;
                GContext.Get<IClientCacheReader>().Advise.RefreshFromServer();

                if (context.NeedStop) return;
                GContext.Get<IClientCacheReader>().AdviseStock.RefreshFromServer();

                if (context.NeedStop) return;
                GContext.Get<IClientCacheReader>().AdviseApprove.RefreshFromServer();
            }
            catch (Exception ex)
            {
                // Wrapped with a refresh message so the failure surfaces with context.
                throw new Exception("刷新出错", ex); 
            }
            finally
            {
                _Async.CallView(_View.EndUpdate);
            }
        }
    }
}
