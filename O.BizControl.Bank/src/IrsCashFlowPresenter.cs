/*
 * Recalculates IRS cash flows for a list of confirm numbers on a background AsyncManager run,
 * replacing a run that is still marked running. The RateExchangeService result is then handed to
 * the view.
 */
using System;
using System.Collections.Generic;
using O.Common.Thread;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;


namespace O.BizControl.Bank
{
    public class IrsCashFlowPresenter:IIrsCashFlowPresenter
    {
         private AsyncManager localAsync;
         private IIrsCashFlowView localView;
         private RateExchangeService localService;

        #region 构造函数

        public IrsCashFlowPresenter(IIrsCashFlowView view)
        {
            localView = view;
            // FailHandle also serves as the AsyncManager's own error handler.
            localAsync = new AsyncManager(localView.FailHandle);
            localService = new RateExchangeService();
        }
        #endregion

        #region 重算现金流
        
        public void ReCalcAsync(List<int> args)
        {
            if (localAsync.IsRunning<List<int>>(ReCalcContra))
                localAsync.StopInvoke<List<int>>(ReCalcContra);

            localAsync.BeginInvoke<List<int>>(ReCalcContra, args);

        }

        //重算现金流
        private void ReCalcContra(AsyncContext context, List<int> confirmNoList)
        {
            // The view's ShowCashFlowReCalcResult and FailHandle are called directly here, not
            // through localAsync.CallView.
            try
            {
                var ret = localService.IrsCashFlowReCalc(confirmNoList);

                localView.ShowCashFlowReCalcResult(ret);
            }
            catch (Exception ex)
            {
                localView.FailHandle(ex);
            }
        }
        #endregion

    }
}
