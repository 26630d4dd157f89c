/*
 * Presenter contract for the trade-and-position page, whose single member starts an asynchronous
 * server reload.
 */
using O.BizCommon.FixCache;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（交易持仓） 页面Presenter 接口
    /// </summary>
    internal interface IBankTradePledgePresenter
    {
        void AsyncReloadFromServer();
    }
}
