/*
 * View callbacks for the expired-order form: failure handling, the order-detail result and button
 * recovery.
 */
using O.BizControl.Fixed;
using System;

namespace O.Menu.Trade.FixedIncome
{
    public interface IFixedExpiredOrderView 
    {

        void FailHandle(Exception ex);


        void OrderResult(OrderDetailOut orderDetailOut);

        void RecoverBtnOrder();
    }
}
