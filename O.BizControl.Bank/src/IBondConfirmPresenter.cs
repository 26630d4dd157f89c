/*
 * Presenter contract for cash-bond confirmation that saves confirmation options and submits a bond
 * confirmation.
 */
using O.Common.LogicService;
using O.BizCommon.FixCache;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间（现券） 确认页面 Presenter接口
    /// </summary>
    internal interface IBondConfirmPresenter
    {
        /// <summary>
        /// Persists the confirmation options chosen on the page.
        /// </summary>
        void ConfirmOptionSave(BondTradeParam args);
        void BondConfirm(BondOrderIn args);
    }
}
