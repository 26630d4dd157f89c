/*
 * Schedules delay-order submission, trade-parameter saving and counterparty-record saving for a
 * fixed-income view on an AsyncManager. Each entry point stops a still-running call of the same
 * kind and starts a new one. Orders go through RepoInsDelayOrderService, and their result goes to
 * view.OrderResult. After a parameter save the view reloads its options. Failures go to the view's
 * FailHandle.
 */
using System;
using System.Linq;
using O.Common.Thread;



namespace O.Menu.Trade.FixedIncome
{
    public class FixedInsDelayOrderPresenter : IFixedInsDelayOrderPresenter
    {
        private IFixedInsDelayOrderView view;
        private AsyncManager asyncManger;
        private RepoInsDelayOrderService localService;

        public FixedInsDelayOrderPresenter(IFixedInsDelayOrderView view)
        {
            this.view = view;
            // FailHandle is the manager's error handler as well as the explicit target in the
            // catch blocks below.
            asyncManger = new AsyncManager(this.view.FailHandle);
            localService = new RepoInsDelayOrderService();
        }
        void IFixedInsDelayOrderPresenter.Order(FixedInsDelayOrderEntity entity)
        {
            // This explicit interface member can be reached only through
            // IFixedInsDelayOrderPresenter, and it schedules the private Order.
            if (asyncManger.IsRunning<FixedInsDelayOrderEntity>(Order))
            {
                asyncManger.StopInvoke<FixedInsDelayOrderEntity>(Order);
            }
            asyncManger.BeginInvoke<FixedInsDelayOrderEntity>(Order, entity);
        }

        private void Order(AsyncContext context, FixedInsDelayOrderEntity entity)
        {
            // Stop is checked once, before the service call; the reply is handed to the view from
            // the worker without CallView.
            if (context.NeedStop) { return; }
            O.BizControl.Fixed.OrderDetailOut dao = localService.InsOrder(entity);
            view.OrderResult(dao);
        }

        #region InsOption

        /// <summary>
        /// 存储
        /// </summary>
        /// <param name="Intance"></param>
        public void InsOptionSave(RepoDelayTradeParams Intance)
        {
            // Uses the same stop-then-start pattern, here for trade parameters.
            if (asyncManger.IsRunning<RepoDelayTradeParams>(SaveOptions))
            {
                asyncManger.StopInvoke<RepoDelayTradeParams>(SaveOptions);
            }
            asyncManger.BeginInvoke<RepoDelayTradeParams>(SaveOptions, Intance);
        }

        /// <summary>
        /// 保存交易参数过程实现
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        private void SaveOptions(AsyncContext context, RepoDelayTradeParams args)
        {

            try
            {
                // The parameters object saves itself; on success the view reloads its options
                // through InsOptionLoad, called via CallView.
                args.Save();

                // A stop request after the save skips only the reload, because the data is already
                // saved.
                if (context.NeedStop) { return; }


                asyncManger.CallView(view.InsOptionLoad);

            }
            catch (Exception ex)
            {
                // Failures in either the save or the reload reach the view wrapped with the
                // trade-parameter failure text.
                asyncManger.CallView(
                    view.FailHandle,
                    new O.Common.Public.OException(Properties.Resources.BiuldTradingParamsFail, ex));
            }
        }

        #endregion 交易参数

        /// <summary>
        /// 交易对手记录
        /// </summary>
        /// <param name="args"></param>
        public void OpponentRecordSave(O.BizControl.Fixed.RepoOpponentRecordEntity args)
        {
            // Uses the same stop-then-start pattern, here for counterparty records.
            if (asyncManger.IsRunning<O.BizControl.Fixed.RepoOpponentRecordEntity>(saveOpponentRecord))
            {
                asyncManger.StopInvoke<O.BizControl.Fixed.RepoOpponentRecordEntity>(saveOpponentRecord);
            }
            asyncManger.BeginInvoke<O.BizControl.Fixed.RepoOpponentRecordEntity>(saveOpponentRecord, args);
        }

        /// <summary>
        /// 修改交易对手记录
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        private void saveOpponentRecord(AsyncContext context, O.BizControl.Fixed.RepoOpponentRecordEntity args)
        {

            try
            {
                // Saves the record; the stop check afterwards only ends the method, and errors go
                // to FailHandle with a fixed message.
                args.Save();
                if (context.NeedStop) { return; }
            }
            catch (Exception ex)
            {
                asyncManger.CallView<Exception>(
                        view.FailHandle,
                        new O.Common.Public.OException("修改交易对手记录出现异常", ex));
            }
        }
    }
}
