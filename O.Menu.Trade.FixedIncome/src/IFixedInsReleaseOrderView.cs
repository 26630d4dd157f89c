/*
 * View callbacks for the release-order form: handle failure, show order detail, restore the button
 * and load saved options.
 */
using O.BizControl.Fixed;
using System;

namespace O.Menu.Trade.FixedIncome
{
    public interface IFixedInsReleaseOrderView 
    {

        void FailHandle(Exception ex);

        void OrderResult(OrderDetailOut orderDetailOut);

        void RecoverBtnOrder();

        /// <summary>
        /// 读取保存的选项
        /// </summary>
        void InsOptionLoad();
    }
}
