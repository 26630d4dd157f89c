/*
 * Presenter contract for a deal list that reloads from the server asynchronously and rolls deals
 * back.
 */
using System.Collections.Generic;

namespace O.BizControl.Bank
{
    /// <summary>
    /// IBankDealPresenter接口
    /// </summary>
    public interface IBankDealPresenter
    {
        /// <summary>
        /// 从服务获取数据
        /// </summary>
        void AsyncReloadFromServer();


        /// <summary>
        /// Rolls back the deals identified by the given confirmation numbers.
        /// </summary>
        void AsyncRollBack(List<int> confirmNoList);
    }
}
