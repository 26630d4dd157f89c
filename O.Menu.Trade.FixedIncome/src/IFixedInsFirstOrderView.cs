/*
 * View callbacks for the first-order form: load saved options, show the RepoInsOrderOut result,
 * handle failures and restore the order button.
 */
using O.BizControl.Fixed;
using System;

namespace O.Menu.Trade.FixedIncome
{
   public interface IFixedInsFirstOrderView 
    {   /// <summary>
        /// 读取用户记忆
        /// </summary>
        void InsOptionLoad();
        /// <summary>
        /// 请求返回
        /// </summary>
        /// <param name="result">返回实体</param>
        void OrderResult(RepoInsOrderOut result);

        void FailHandle(System.Exception exception);

        void RecoverBtnOrder();
    }
}
