/*
 * Submits an order entity through FixedInsContinueOrderService and saves counterparty records on
 * an AsyncManager, and offers a synchronous lookup of a combination's stockholder account. Each
 * asynchronous entry point stops a still-running call of the same kind before starting a new one,
 * and failures are aimed at the view's FailHandle.
 */
using System;
using System.Windows.Forms;
using O.Common.Thread;

namespace O.Menu.Trade.FixedIncome
{
    public class FixedInsContinueOrderPresenter : IFixedInsContinueOrderPresenter
    {
        private IFixedInsContinueOrderView view;
        private AsyncManager asyncManger;
        private FixedInsContinueOrderService localService;

        public FixedInsContinueOrderPresenter(IFixedInsContinueOrderView view)
        {
            this.view = view;
            // The view's FailHandle is the manager's error handler and is also used explicitly in
            // the catch block below.
            asyncManger = new AsyncManager(this.view.FailHandle);
            localService = new FixedInsContinueOrderService();
        }
        public void Order(FixedInsContinueOrderEntity entity,Form localForm)
        {
            // The public overload schedules the private two-argument Order, and only the entity is
            // passed on to the worker.
            if (asyncManger.IsRunning<FixedInsContinueOrderEntity>(Order))
            {
                asyncManger.StopInvoke<FixedInsContinueOrderEntity>(Order);
            }
            asyncManger.BeginInvoke<FixedInsContinueOrderEntity>(Order, entity);
        }

        private void Order(AsyncContext context, FixedInsContinueOrderEntity entity) 
        {
            // Stop is checked only before the service call; once InsOrder has started, its result
            // is always passed on.
            if (context.NeedStop) { return; }
            RepoInsOrderOut dao = localService.InsOrder(entity);
            // The reply goes straight to view.OrderResult from the worker rather than through
            // CallView.
            view.OrderResult(dao);
        }

        /// <summary>
        /// 取组合股东账号
        /// </summary>
        /// <param name="combiId"></param>
        /// <param name="marketNo"></param>
        /// <returns></returns>
        public string GetCombiStockholderId(int combiId, int marketNo)
        {
            // Runs synchronously on the caller's thread.
            return localService.GetLocalCombiStockHold(combiId,marketNo);
        }

        /// <summary>
        /// 交易对手记录
        /// </summary>
        /// <param name="args"></param>
        public void OpponentRecordSave(O.BizControl.Fixed.RepoOpponentRecordEntity args)
        {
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
                // A stop request is checked only after Save, so it cannot cancel a save in
                // progress; exceptions reach FailHandle wrapped in an OException.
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
