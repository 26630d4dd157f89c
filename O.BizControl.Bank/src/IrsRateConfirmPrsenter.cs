/*
 * Confirms or rolls back IRS rate resets for a list of ids on background AsyncManager runs, each
 * replacing a run of the same worker that is still marked running. Both paths call
 * RateExchangeService and send the returned IrsRateResult list to the same view method,
 * IrsRateResult. Exceptions go to FailHander, which is also the AsyncManager's error handler.
 */
using System;
using System.Collections.Generic;
using O.Common.Thread;
using O.Common.Public;
using O.FixBizCommon;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    public class IrsRateConfirmPrsenter:IIrsRateConfirmPrsenter
    {
        private IIrsRatePanelView localView;
        private RateExchangeService localService;
        private AsyncManager localAsync;


        #region 构造函数

        public IrsRateConfirmPrsenter(IIrsRatePanelView view)
        {
            localView = view;
            localAsync = new AsyncManager(localView.FailHander);
            localService = new RateExchangeService();
        }
        #endregion

        #region 确认重置交易

        public void RateConfirm(List<int> args)
        {
            // The method group binds to the private overload that takes an AsyncContext, not to
            // this public method, because that overload matches the delegate the generic
            // IsRunning, StopInvoke and BeginInvoke calls take.
            if (localAsync.IsRunning<List<int>>(RateConfirm))
                localAsync.StopInvoke<List<int>>(RateConfirm);

            localAsync.BeginInvoke<List<int>>(RateConfirm, args);

        }

        private void RateConfirm(AsyncContext context, List<int> args)
        {
            try
            {
                var ret = localService.IrsRate(args);

                localAsync.CallView<List<IrsRateResult>>(localView.IrsRateResult, ret);
            }
            catch (Exception ex)
            {
                localAsync.CallView<Exception>(localView.FailHander, ex);
            }
        }

        #endregion

        #region 撤销重置交易

        public void RateRollBack(List<int> args)
        {
            if (localAsync.IsRunning<List<int>>(RateRollBack))
                localAsync.StopInvoke<List<int>>(RateRollBack);

            localAsync.BeginInvoke<List<int>>(RateRollBack, args);

        }

        /// <summary>
        /// Works like RateConfirm but calls IrsRateRollBack. The view receives both kinds of result
        /// through the same IrsRateResult callback.
        /// </summary>
        private void RateRollBack(AsyncContext contxt, List<int> args)
        {
            try
            {
                var ret = localService.IrsRateRollBack(args);
                localAsync.CallView<List<IrsRateResult>>(localView.IrsRateResult, ret);
            }
            catch (Exception ex)
            {
                localAsync.CallView<Exception>(localView.FailHander, ex);
            }

        }

        #endregion




    }
}
