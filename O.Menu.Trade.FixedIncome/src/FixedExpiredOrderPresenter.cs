/*
 * Places an expired-repo order and saves counterparty records for the expired-order view, each
 * through a background call that first stops any still-running call of the same worker. The order
 * worker passes the service's OrderDetailOut to the view's OrderResult, while the save worker
 * reports failures to FailHandle.
 */
using System;
using System.Linq;
using O.BizControl.Fixed;
using O.Common.LogicService;
using O.Common.Public;
using O.Common.Thread;
using Resources = O.Menu.Trade.FixedIncome.Properties.Resources;

namespace O.Menu.Trade.FixedIncome
{
    public class FixedExpiredOrderPresenter : IFixedExpiredOrderPresenter
    {
        private IFixedExpiredOrderView view;
        private AsyncManager asyncManger;
        private RepoExpiredOrderService localService;
        public FixedExpiredOrderPresenter(IFixedExpiredOrderView view)
        {
            this.view = view;
            asyncManger = new AsyncManager(this.view.FailHandle);
            localService = new RepoExpiredOrderService();
        }
        #region IFixedExpiredOrderPresenter 成员

        void IFixedExpiredOrderPresenter.Order(FixedExpiredOrderEntity entity)
        {
            // The interface method and the private worker share the name Order; as a delegate
            // taking AsyncContext and the entity, this.Order resolves to the private worker.
            if (this.asyncManger.IsRunning<FixedExpiredOrderEntity>(this.Order))
            {
                this.asyncManger.StopInvoke<FixedExpiredOrderEntity>(this.Order);
            }
            this.asyncManger.BeginInvoke<FixedExpiredOrderEntity>(this.Order, entity);
        }

        private void Order(AsyncContext context, FixedExpiredOrderEntity entity)
        {
            // A stop request is honoured only before the service call; once InsOrder has returned,
            // its result goes to the view.
            if (context.NeedStop)
            {
                return;
            }
            OrderDetailOut result = localService.InsOrder(entity);
            this.view.OrderResult(result);
        }

        #endregion





        public void OpponentRecordSave(RepoOpponentRecordEntity args)
        {

            if (this.asyncManger.IsRunning<RepoOpponentRecordEntity>(this.saveOpponentRecord))
            {
                this.asyncManger.StopInvoke<RepoOpponentRecordEntity>(this.saveOpponentRecord);
            }
            this.asyncManger.BeginInvoke<RepoOpponentRecordEntity>(this.saveOpponentRecord, args);
        }
        /// <summary>
        /// Same as the bond-to-stock presenter's save: a thrown Save is wrapped with BackFaile and
        /// sent to FailHandle.
        /// </summary>
        private void saveOpponentRecord(AsyncContext context, RepoOpponentRecordEntity args)
        {
            try
            {

                args.Save();
                if (context.NeedStop)
                {
                    return; //如果需要停止,则提前结束
                }
            }
            catch (Exception ex)
            {
                this.asyncManger.CallView<Exception>(
                    this.view.FailHandle,
                    new OException(Resources.BackFaile, ex, false));
            }
        }
    }
}
