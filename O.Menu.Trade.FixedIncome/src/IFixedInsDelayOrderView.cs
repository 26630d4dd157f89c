/*
 * View callbacks for the delay-order form: handle failure, show order detail, restore the button,
 * load stored user options.
 */
using O.BizControl.Fixed;
using System;

namespace O.Menu.Trade.FixedIncome
{
    public interface IFixedInsDelayOrderView
    {

        void FailHandle(Exception ex);

        void OrderResult(OrderDetailOut orderDetailOut);

        void RecoverBtnOrder();
        /// <summary>
        /// 读取用户记忆
        /// </summary>
        void InsOptionLoad();
    }
}
