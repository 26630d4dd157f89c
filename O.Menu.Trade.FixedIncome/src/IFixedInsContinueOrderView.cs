/*
 * View callbacks for the repo continue-order form: receive a RepoInsOrderOut result, handle
 * failures and restore the order button.
 */
using O.BizControl.Fixed;
using System;

namespace O.Menu.Trade.FixedIncome
{
    public interface IFixedInsContinueOrderView 
    {   /// <summary>
        /// 更新UI
        /// </summary>
        /// <param name="result">接口返回</param>
        void OrderResult(RepoInsOrderOut result);

        void FailHandle(System.Exception exception);

        void RecoverBtnOrder();
    }
}
