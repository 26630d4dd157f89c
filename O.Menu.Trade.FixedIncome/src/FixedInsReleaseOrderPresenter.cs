/*
 * Presenter for the release-order screen. It follows the same pattern as the first-order
 * presenter: one AsyncManager built with the view's FailHandle, and three entry points that each
 * stop a running job of their kind before starting a new one. The order worker sends the entity to
 * RepoInsReleaseOrderService.InsOrder and calls view.OrderResult directly rather than through
 * CallView.
 */
using System;
using O.Common.LogicService;
using O.Common.Public;
using O.Common.Thread;
using O.BizControl.Fixed;

namespace O.Menu.Trade.FixedIncome
{
    public class FixedInsReleaseOrderPresenter:IFixedInsReleaseOrderPresenter
    {
        private IFixedInsReleaseOrderView view;
        private AsyncManager asyncManger;
        private RepoInsReleaseOrderService localService;


        /// <summary>
        /// 正回购到期解约构造函数
        /// </summary>
        /// <param name="view"></param>
        public FixedInsReleaseOrderPresenter(IFixedInsReleaseOrderView view)
        {
            this.view = view;
            asyncManger = new AsyncManager(this.view.FailHandle);
            localService = new RepoInsReleaseOrderService();
        }
        /// <summary>
        /// 正回购到期解约委托业务
        /// </summary>
        /// <param name="entity"></param>
        void IFixedInsReleaseOrderPresenter.Order(FixedInsReleaseOrderEntity entity)
        {
            // The public Order is an explicit interface implementation, so the bare name Order
            // here binds to the private worker taking (AsyncContext, FixedInsReleaseOrderEntity).
            if (asyncManger.IsRunning(Order))
            {
                asyncManger.StopInvoke(Order);
            }
            asyncManger.BeginInvoke(Order, entity);
        }
        /// <summary>
        /// 业务下单处理
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entity"></param>
        private void Order(AsyncContext context, FixedInsReleaseOrderEntity entity)
        {
            // Checked before the service call, so a stopped job never sends the release order.
            if (context.NeedStop)
            {
                return;
            }

            OrderDetailOut orderOut = localService.InsOrder(entity);
            view.OrderResult(orderOut);
        }


        /// <summary>
        /// 更新交易参数
        /// </summary>
        /// <param name="Intance"></param>
        public void InsOptionSave(RepoReleaseTradeParams Intance)
        {
            if (asyncManger.IsRunning(SaveOptions))
            {
                asyncManger.StopInvoke(SaveOptions);

            }

            // The parameters are saved on the background job, and a reload is requested from the
            // view afterwards.
            asyncManger.BeginInvoke(SaveOptions, Intance);
        }

        /// <summary>
        /// 保存交易界面里的参数
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        private void SaveOptions(AsyncContext context, RepoReleaseTradeParams args)
        {
            try
            {
                args.Save();

                if (context.NeedStop)
                {
                    return;
                }

                // The reload runs only after a successful save that was not asked to stop.
                asyncManger.CallView(view.InsOptionLoad);
            }
            catch (Exception ex)
            {
                // Save failures are reported with EQU548_Menu_Trade_Bonus_Save, the same code the
                // first-order presenter uses.
                asyncManger.CallView(view.FailHandle, new OException(ErrorCode.EQU548_Menu_Trade_Bonus_Save, ex, false));
            }
        }

        /// <summary>
        /// 新建、修改交易对手记录
        /// </summary>
        /// <param name="args"></param>
        public void OpponentRecordSave(RepoOpponentRecordEntity args)
        {
            if (asyncManger.IsRunning(saveOpponentRecord))
            {
                asyncManger.StopInvoke(saveOpponentRecord);
            }

            asyncManger.BeginInvoke(saveOpponentRecord, args);
        }

        /// <summary>
        ///  新建、修改交易对手记录
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        private void saveOpponentRecord(AsyncContext context, RepoOpponentRecordEntity args)
        {
            try
            {
                args.Save();

                if (context.NeedStop)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Counterparty save failures are wrapped with COM002_UNDISCERNED_ERROR, and no
                // reload follows.
                asyncManger.CallView(view.FailHandle, new OException(ErrorCode.COM002_UNDISCERNED_ERROR, ex, false));
            }
        }
    }
}
